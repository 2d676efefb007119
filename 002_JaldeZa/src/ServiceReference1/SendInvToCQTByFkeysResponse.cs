namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvToCQTByFkeysResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvToCQTByFkeysResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvToCQTByFkeysResponseBody Body;
        
        public SendInvToCQTByFkeysResponse() {
        }
        
        public SendInvToCQTByFkeysResponse(JaldeZa.ServiceReference1.SendInvToCQTByFkeysResponseBody Body) {
            this.Body = Body;
        }
    }
}
