namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishAssignedNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishAssignedNo", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishAssignedNoRequestBody Body;
        
        public ImportAndPublishAssignedNoRequest() {
        }
        
        public ImportAndPublishAssignedNoRequest(JaldeZa.ServiceReference1.ImportAndPublishAssignedNoRequestBody Body) {
            this.Body = Body;
        }
    }
}
