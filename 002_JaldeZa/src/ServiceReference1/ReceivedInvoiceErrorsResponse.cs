namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReceivedInvoiceErrorsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReceivedInvoiceErrorsResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ReceivedInvoiceErrorsResponseBody Body;
        
        public ReceivedInvoiceErrorsResponse() {
        }
        
        public ReceivedInvoiceErrorsResponse(JaldeZa.ServiceReference1.ReceivedInvoiceErrorsResponseBody Body) {
            this.Body = Body;
        }
    }
}
