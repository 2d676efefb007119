namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelPublishInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelPublishInvoice", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.CancelPublishInvoiceRequestBody Body;
        
        public CancelPublishInvoiceRequest() {
        }
        
        public CancelPublishInvoiceRequest(JaldeZa.ServiceReference1.CancelPublishInvoiceRequestBody Body) {
            this.Body = Body;
        }
    }
}
