namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportAndPublishAssignedNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportAndPublishAssignedNoResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportAndPublishAssignedNoResponseBody Body;
        
        public ImportAndPublishAssignedNoResponse() {
        }
        
        public ImportAndPublishAssignedNoResponse(JaldeZa.ServiceReference1.ImportAndPublishAssignedNoResponseBody Body) {
            this.Body = Body;
        }
    }
}
