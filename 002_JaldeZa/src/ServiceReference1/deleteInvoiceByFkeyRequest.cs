namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteInvoiceByFkeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deleteInvoiceByFkey", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.deleteInvoiceByFkeyRequestBody Body;
        
        public deleteInvoiceByFkeyRequest() {
        }
        
        public deleteInvoiceByFkeyRequest(JaldeZa.ServiceReference1.deleteInvoiceByFkeyRequestBody Body) {
            this.Body = Body;
        }
    }
}
