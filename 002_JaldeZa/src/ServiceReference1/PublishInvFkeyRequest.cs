namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishInvFkeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishInvFkey", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishInvFkeyRequestBody Body;
        
        public PublishInvFkeyRequest() {
        }
        
        public PublishInvFkeyRequest(JaldeZa.ServiceReference1.PublishInvFkeyRequestBody Body) {
            this.Body = Body;
        }
    }
}
