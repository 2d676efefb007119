namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishCTTSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishCTTSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishCTTSmartCAResponseBody Body;
        
        public PublishCTTSmartCAResponse() {
        }
        
        public PublishCTTSmartCAResponse(JaldeZa.ServiceReference1.PublishCTTSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
