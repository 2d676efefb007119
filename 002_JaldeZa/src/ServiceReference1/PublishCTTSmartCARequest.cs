namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishCTTSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishCTTSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishCTTSmartCARequestBody Body;
        
        public PublishCTTSmartCARequest() {
        }
        
        public PublishCTTSmartCARequest(JaldeZa.ServiceReference1.PublishCTTSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
