namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReceivedInvoiceErrorsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReceivedInvoiceErrors", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ReceivedInvoiceErrorsRequestBody Body;
        
        public ReceivedInvoiceErrorsRequest() {
        }
        
        public ReceivedInvoiceErrorsRequest(JaldeZa.ServiceReference1.ReceivedInvoiceErrorsRequestBody Body) {
            this.Body = Body;
        }
    }
}
