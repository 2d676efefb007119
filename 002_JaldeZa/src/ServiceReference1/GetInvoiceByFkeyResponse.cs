namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceByFkeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvoiceByFkeyResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInvoiceByFkeyResponseBody Body;
        
        public GetInvoiceByFkeyResponse() {
        }
        
        public GetInvoiceByFkeyResponse(JaldeZa.ServiceReference1.GetInvoiceByFkeyResponseBody Body) {
            this.Body = Body;
        }
    }
}
