namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendAgainEmailServResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendAgainEmailServResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendAgainEmailServResponseBody Body;
        
        public SendAgainEmailServResponse() {
        }
        
        public SendAgainEmailServResponse(JaldeZa.ServiceReference1.SendAgainEmailServResponseBody Body) {
            this.Body = Body;
        }
    }
}
