namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishCTTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishCTTResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishCTTResponseBody Body;
        
        public ImportAndPublishCTTResponse() {
        }
        
        public ImportAndPublishCTTResponse(JaldeZa.ServiceReference1.ImportAndPublishCTTResponseBody Body) {
            this.Body = Body;
        }
    }
}
