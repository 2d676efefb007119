namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSingleInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSingleInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetSingleInvoiceResponseBody Body;
        
        public GetSingleInvoiceResponse() {
        }
        
        public GetSingleInvoiceResponse(JaldeZa.ServiceReference1.GetSingleInvoiceResponseBody Body) {
            this.Body = Body;
        }
    }
}
