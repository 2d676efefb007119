namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class HandleInvoiceErrorsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HandleInvoiceErrors", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.HandleInvoiceErrorsRequestBody Body;
        
        public HandleInvoiceErrorsRequest() {
        }
        
        public HandleInvoiceErrorsRequest(JaldeZa.ServiceReference1.HandleInvoiceErrorsRequestBody Body) {
            this.Body = Body;
        }
    }
}
