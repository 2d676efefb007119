namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class HandleInvoiceErrorsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HandleInvoiceErrorsResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.HandleInvoiceErrorsResponseBody Body;
        
        public HandleInvoiceErrorsResponse() {
        }
        
        public HandleInvoiceErrorsResponse(JaldeZa.ServiceReference1.HandleInvoiceErrorsResponseBody Body) {
            this.Body = Body;
        }
    }
}
