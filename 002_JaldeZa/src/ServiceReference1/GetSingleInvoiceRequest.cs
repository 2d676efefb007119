namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSingleInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSingleInvoice", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetSingleInvoiceRequestBody Body;
        
        public GetSingleInvoiceRequest() {
        }
        
        public GetSingleInvoiceRequest(JaldeZa.ServiceReference1.GetSingleInvoiceRequestBody Body) {
            this.Body = Body;
        }
    }
}
