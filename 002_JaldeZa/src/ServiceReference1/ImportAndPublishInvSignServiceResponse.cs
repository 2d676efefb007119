namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishInvSignServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishInvSignServiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishInvSignServiceResponseBody Body;
        
        public ImportAndPublishInvSignServiceResponse() {
        }
        
        public ImportAndPublishInvSignServiceResponse(JaldeZa.ServiceReference1.ImportAndPublishInvSignServiceResponseBody Body) {
            this.Body = Body;
        }
    }
}
