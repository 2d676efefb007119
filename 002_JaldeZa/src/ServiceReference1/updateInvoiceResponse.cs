namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.updateInvoiceResponseBody Body;
        
        public updateInvoiceResponse() {
        }
        
        public updateInvoiceResponse(JaldeZa.ServiceReference1.updateInvoiceResponseBody Body) {
            this.Body = Body;
        }
    }
}
