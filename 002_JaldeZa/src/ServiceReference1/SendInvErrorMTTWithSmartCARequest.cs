namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvErrorMTTWithSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvErrorMTTWithSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvErrorMTTWithSmartCARequestBody Body;
        
        public SendInvErrorMTTWithSmartCARequest() {
        }
        
        public SendInvErrorMTTWithSmartCARequest(JaldeZa.ServiceReference1.SendInvErrorMTTWithSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
