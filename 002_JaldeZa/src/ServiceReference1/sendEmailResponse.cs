namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendEmailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendEmailResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.sendEmailResponseBody Body;
        
        public sendEmailResponse() {
        }
        
        public sendEmailResponse(JaldeZa.ServiceReference1.sendEmailResponseBody Body) {
            this.Body = Body;
        }
    }
}
