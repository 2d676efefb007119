namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelInvoiceWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelInvoiceWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.CancelInvoiceWithTokenRequestBody Body;
        
        public CancelInvoiceWithTokenRequest() {
        }
        
        public CancelInvoiceWithTokenRequest(JaldeZa.ServiceReference1.CancelInvoiceWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
