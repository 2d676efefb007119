namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncClientInvoiceCancelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncClientInvoiceCancelResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncClientInvoiceCancelResponseBody Body;
        
        public syncClientInvoiceCancelResponse() {
        }
        
        public syncClientInvoiceCancelResponse(JaldeZa.ServiceReference1.syncClientInvoiceCancelResponseBody Body) {
            this.Body = Body;
        }
    }
}
