namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishCTTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishCTT", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishCTTRequestBody Body;
        
        public ImportAndPublishCTTRequest() {
        }
        
        public ImportAndPublishCTTRequest(JaldeZa.ServiceReference1.ImportAndPublishCTTRequestBody Body) {
            this.Body = Body;
        }
    }
}
