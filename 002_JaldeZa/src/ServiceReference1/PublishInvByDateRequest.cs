namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishInvByDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishInvByDate", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishInvByDateRequestBody Body;
        
        public PublishInvByDateRequest() {
        }
        
        public PublishInvByDateRequest(JaldeZa.ServiceReference1.PublishInvByDateRequestBody Body) {
            this.Body = Body;
        }
    }
}
