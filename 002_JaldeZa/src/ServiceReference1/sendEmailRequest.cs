namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendEmail", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.sendEmailRequestBody Body;
        
        public sendEmailRequest() {
        }
        
        public sendEmailRequest(JaldeZa.ServiceReference1.sendEmailRequestBody Body) {
            this.Body = Body;
        }
    }
}
