namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteInvoiceByIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deleteInvoiceByID", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.deleteInvoiceByIDRequestBody Body;
        
        public deleteInvoiceByIDRequest() {
        }
        
        public deleteInvoiceByIDRequest(JaldeZa.ServiceReference1.deleteInvoiceByIDRequestBody Body) {
            this.Body = Body;
        }
    }
}
