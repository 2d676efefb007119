namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishInvMTTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishInvMTTResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishInvMTTResponseBody Body;
        
        public ImportAndPublishInvMTTResponse() {
        }
        
        public ImportAndPublishInvMTTResponse(JaldeZa.ServiceReference1.ImportAndPublishInvMTTResponseBody Body) {
            this.Body = Body;
        }
    }
}
