namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetTransactionItemsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTransactionItems", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetTransactionItemsRequestBody Body;
        
        public GetTransactionItemsRequest() {
        }
        
        public GetTransactionItemsRequest(JaldeZa.ServiceReference1.GetTransactionItemsRequestBody Body) {
            this.Body = Body;
        }
    }
}
