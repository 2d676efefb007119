namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInvoice", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInvoiceRequestBody Body;
        
        public syncInvoiceRequest() {
        }
        
        public syncInvoiceRequest(JaldeZa.ServiceReference1.syncInvoiceRequestBody Body) {
            this.Body = Body;
        }
    }
}
