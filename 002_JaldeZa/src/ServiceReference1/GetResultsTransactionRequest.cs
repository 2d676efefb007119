namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetResultsTransactionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResultsTransaction", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetResultsTransactionRequestBody Body;
        
        public GetResultsTransactionRequest() {
        }
        
        public GetResultsTransactionRequest(JaldeZa.ServiceReference1.GetResultsTransactionRequestBody Body) {
            this.Body = Body;
        }
    }
}
