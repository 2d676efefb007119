namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishInvSignServiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishInvSignService", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishInvSignServiceRequestBody Body;
        
        public ImportAndPublishInvSignServiceRequest() {
        }
        
        public ImportAndPublishInvSignServiceRequest(JaldeZa.ServiceReference1.ImportAndPublishInvSignServiceRequestBody Body) {
            this.Body = Body;
        }
    }
}
