namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncClientInvoiceCancelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncClientInvoiceCancel", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncClientInvoiceCancelRequestBody Body;
        
        public syncClientInvoiceCancelRequest() {
        }
        
        public syncClientInvoiceCancelRequest(JaldeZa.ServiceReference1.syncClientInvoiceCancelRequestBody Body) {
            this.Body = Body;
        }
    }
}
