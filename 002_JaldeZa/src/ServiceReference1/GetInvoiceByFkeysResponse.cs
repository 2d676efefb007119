namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceByFkeysResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvoiceByFkeysResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInvoiceByFkeysResponseBody Body;
        
        public GetInvoiceByFkeysResponse() {
        }
        
        public GetInvoiceByFkeysResponse(JaldeZa.ServiceReference1.GetInvoiceByFkeysResponseBody Body) {
            this.Body = Body;
        }
    }
}
