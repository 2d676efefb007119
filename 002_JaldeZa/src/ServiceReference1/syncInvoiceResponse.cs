namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInvoiceResponseBody Body;
        
        public syncInvoiceResponse() {
        }
        
        public syncInvoiceResponse(JaldeZa.ServiceReference1.syncInvoiceResponseBody Body) {
            this.Body = Body;
        }
    }
}
