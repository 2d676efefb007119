namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetResultsTransactionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResultsTransactionResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetResultsTransactionResponseBody Body;
        
        public GetResultsTransactionResponse() {
        }
        
        public GetResultsTransactionResponse(JaldeZa.ServiceReference1.GetResultsTransactionResponseBody Body) {
            this.Body = Body;
        }
    }
}
