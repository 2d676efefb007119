namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RemovePublishInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemovePublishInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RemovePublishInvoiceResponseBody Body;
        
        public RemovePublishInvoiceResponse() {
        }
        
        public RemovePublishInvoiceResponse(JaldeZa.ServiceReference1.RemovePublishInvoiceResponseBody Body) {
            this.Body = Body;
        }
    }
}
