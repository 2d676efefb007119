namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RemovePublishInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemovePublishInvoice", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RemovePublishInvoiceRequestBody Body;
        
        public RemovePublishInvoiceRequest() {
        }
        
        public RemovePublishInvoiceRequest(JaldeZa.ServiceReference1.RemovePublishInvoiceRequestBody Body) {
            this.Body = Body;
        }
    }
}
