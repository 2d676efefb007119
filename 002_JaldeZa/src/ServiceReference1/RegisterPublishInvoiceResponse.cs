namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterPublishInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterPublishInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RegisterPublishInvoiceResponseBody Body;
        
        public RegisterPublishInvoiceResponse() {
        }
        
        public RegisterPublishInvoiceResponse(JaldeZa.ServiceReference1.RegisterPublishInvoiceResponseBody Body) {
            this.Body = Body;
        }
    }
}
