namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvErrorMTTWithSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvErrorMTTWithSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvErrorMTTWithSmartCAResponseBody Body;
        
        public SendInvErrorMTTWithSmartCAResponse() {
        }
        
        public SendInvErrorMTTWithSmartCAResponse(JaldeZa.ServiceReference1.SendInvErrorMTTWithSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
