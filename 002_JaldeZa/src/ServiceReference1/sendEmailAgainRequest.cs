namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendEmailAgainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendEmailAgain", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.sendEmailAgainRequestBody Body;
        
        public sendEmailAgainRequest() {
        }
        
        public sendEmailAgainRequest(JaldeZa.ServiceReference1.sendEmailAgainRequestBody Body) {
            this.Body = Body;
        }
    }
}
