namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishInvMTTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishInvMTT", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishInvMTTRequestBody Body;
        
        public ImportAndPublishInvMTTRequest() {
        }
        
        public ImportAndPublishInvMTTRequest(JaldeZa.ServiceReference1.ImportAndPublishInvMTTRequestBody Body) {
            this.Body = Body;
        }
    }
}
