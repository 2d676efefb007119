namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendEmailAgainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendEmailAgainResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.sendEmailAgainResponseBody Body;
        
        public sendEmailAgainResponse() {
        }
        
        public sendEmailAgainResponse(JaldeZa.ServiceReference1.sendEmailAgainResponseBody Body) {
            this.Body = Body;
        }
    }
}
