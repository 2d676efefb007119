namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteInvoiceByIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deleteInvoiceByIDResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.deleteInvoiceByIDResponseBody Body;
        
        public deleteInvoiceByIDResponse() {
        }
        
        public deleteInvoiceByIDResponse(JaldeZa.ServiceReference1.deleteInvoiceByIDResponseBody Body) {
            this.Body = Body;
        }
    }
}
