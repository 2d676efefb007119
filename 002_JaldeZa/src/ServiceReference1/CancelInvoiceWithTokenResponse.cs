namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelInvoiceWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelInvoiceWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.CancelInvoiceWithTokenResponseBody Body;
        
        public CancelInvoiceWithTokenResponse() {
        }
        
        public CancelInvoiceWithTokenResponse(JaldeZa.ServiceReference1.CancelInvoiceWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
