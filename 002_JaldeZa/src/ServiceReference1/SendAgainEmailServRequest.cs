namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendAgainEmailServRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendAgainEmailServ", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendAgainEmailServRequestBody Body;
        
        public SendAgainEmailServRequest() {
        }
        
        public SendAgainEmailServRequest(JaldeZa.ServiceReference1.SendAgainEmailServRequestBody Body) {
            this.Body = Body;
        }
    }
}
