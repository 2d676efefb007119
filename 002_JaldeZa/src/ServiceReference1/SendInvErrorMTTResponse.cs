namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvErrorMTTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvErrorMTTResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvErrorMTTResponseBody Body;
        
        public SendInvErrorMTTResponse() {
        }
        
        public SendInvErrorMTTResponse(JaldeZa.ServiceReference1.SendInvErrorMTTResponseBody Body) {
            this.Body = Body;
        }
    }
}
