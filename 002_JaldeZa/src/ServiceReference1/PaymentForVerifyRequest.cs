namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PaymentForVerifyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PaymentForVerify", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PaymentForVerifyRequestBody Body;
        
        public PaymentForVerifyRequest() {
        }
        
        public PaymentForVerifyRequest(JaldeZa.ServiceReference1.PaymentForVerifyRequestBody Body) {
            this.Body = Body;
        }
    }
}
