namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncPublishRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncPublish", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncPublishRequestBody Body;
        
        public syncPublishRequest() {
        }
        
        public syncPublishRequest(JaldeZa.ServiceReference1.syncPublishRequestBody Body) {
            this.Body = Body;
        }
    }
}
