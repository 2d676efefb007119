namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvToCQTByFkeysRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvToCQTByFkeys", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvToCQTByFkeysRequestBody Body;
        
        public SendInvToCQTByFkeysRequest() {
        }
        
        public SendInvToCQTByFkeysRequest(JaldeZa.ServiceReference1.SendInvToCQTByFkeysRequestBody Body) {
            this.Body = Body;
        }
    }
}
