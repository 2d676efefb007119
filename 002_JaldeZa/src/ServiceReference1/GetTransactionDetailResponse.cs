namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetTransactionDetailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTransactionDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetTransactionDetailResponseBody Body;
        
        public GetTransactionDetailResponse() {
        }
        
        public GetTransactionDetailResponse(JaldeZa.ServiceReference1.GetTransactionDetailResponseBody Body) {
            this.Body = Body;
        }
    }
}
