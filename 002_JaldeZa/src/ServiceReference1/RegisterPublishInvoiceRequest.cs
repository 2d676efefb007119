namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterPublishInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterPublishInvoice", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RegisterPublishInvoiceRequestBody Body;
        
        public RegisterPublishInvoiceRequest() {
        }
        
        public RegisterPublishInvoiceRequest(JaldeZa.ServiceReference1.RegisterPublishInvoiceRequestBody Body) {
            this.Body = Body;
        }
    }
}
