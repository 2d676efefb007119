namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvErrorMTTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvErrorMTT", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvErrorMTTRequestBody Body;
        
        public SendInvErrorMTTRequest() {
        }
        
        public SendInvErrorMTTRequest(JaldeZa.ServiceReference1.SendInvErrorMTTRequestBody Body) {
            this.Body = Body;
        }
    }
}
