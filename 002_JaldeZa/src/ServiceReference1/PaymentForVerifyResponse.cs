namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PaymentForVerifyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PaymentForVerifyResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PaymentForVerifyResponseBody Body;
        
        public PaymentForVerifyResponse() {
        }
        
        public PaymentForVerifyResponse(JaldeZa.ServiceReference1.PaymentForVerifyResponseBody Body) {
            this.Body = Body;
        }
    }
}
