namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateInvoice", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.updateInvoiceRequestBody Body;
        
        public updateInvoiceRequest() {
        }
        
        public updateInvoiceRequest(JaldeZa.ServiceReference1.updateInvoiceRequestBody Body) {
            this.Body = Body;
        }
    }
}
