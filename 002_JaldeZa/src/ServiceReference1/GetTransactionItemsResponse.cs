namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetTransactionItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTransactionItemsResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetTransactionItemsResponseBody Body;
        
        public GetTransactionItemsResponse() {
        }
        
        public GetTransactionItemsResponse(JaldeZa.ServiceReference1.GetTransactionItemsResponseBody Body) {
            this.Body = Body;
        }
    }
}
