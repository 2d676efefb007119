namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceByFkeysRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvoiceByFkeys", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInvoiceByFkeysRequestBody Body;
        
        public GetInvoiceByFkeysRequest() {
        }
        
        public GetInvoiceByFkeysRequest(JaldeZa.ServiceReference1.GetInvoiceByFkeysRequestBody Body) {
            this.Body = Body;
        }
    }
}
