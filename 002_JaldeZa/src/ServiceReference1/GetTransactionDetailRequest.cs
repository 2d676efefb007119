namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetTransactionDetailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTransactionDetail", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetTransactionDetailRequestBody Body;
        
        public GetTransactionDetailRequest() {
        }
        
        public GetTransactionDetailRequest(JaldeZa.ServiceReference1.GetTransactionDetailRequestBody Body) {
            this.Body = Body;
        }
    }
}
