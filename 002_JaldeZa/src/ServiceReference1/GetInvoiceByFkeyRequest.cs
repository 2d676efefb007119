namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceByFkeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvoiceByFkey", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInvoiceByFkeyRequestBody Body;
        
        public GetInvoiceByFkeyRequest() {
        }
        
        public GetInvoiceByFkeyRequest(JaldeZa.ServiceReference1.GetInvoiceByFkeyRequestBody Body) {
            this.Body = Body;
        }
    }
}
