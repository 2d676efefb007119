namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelPublishInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelPublishInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.CancelPublishInvoiceResponseBody Body;
        
        public CancelPublishInvoiceResponse() {
        }
        
        public CancelPublishInvoiceResponse(JaldeZa.ServiceReference1.CancelPublishInvoiceResponseBody Body) {
            this.Body = Body;
        }
    }
}
