namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishInvByDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishInvByDateResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishInvByDateResponseBody Body;
        
        public PublishInvByDateResponse() {
        }
        
        public PublishInvByDateResponse(JaldeZa.ServiceReference1.PublishInvByDateResponseBody Body) {
            this.Body = Body;
        }
    }
}
