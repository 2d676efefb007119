namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishInvSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishInvSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishInvSmartCARequestBody Body;
        
        public PublishInvSmartCARequest() {
        }
        
        public PublishInvSmartCARequest(JaldeZa.ServiceReference1.PublishInvSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
