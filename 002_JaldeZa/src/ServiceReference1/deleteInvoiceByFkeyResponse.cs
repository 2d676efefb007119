namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteInvoiceByFkeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deleteInvoiceByFkeyResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.deleteInvoiceByFkeyResponseBody Body;
        
        public deleteInvoiceByFkeyResponse() {
        }
        
        public deleteInvoiceByFkeyResponse(JaldeZa.ServiceReference1.deleteInvoiceByFkeyResponseBody Body) {
            this.Body = Body;
        }
    }
}
