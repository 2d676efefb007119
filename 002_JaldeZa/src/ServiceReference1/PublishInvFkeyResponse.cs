namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishInvFkeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishInvFkeyResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishInvFkeyResponseBody Body;
        
        public PublishInvFkeyResponse() {
        }
        
        public PublishInvFkeyResponse(JaldeZa.ServiceReference1.PublishInvFkeyResponseBody Body) {
            this.Body = Body;
        }
    }
}
