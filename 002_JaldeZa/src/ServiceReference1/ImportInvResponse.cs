namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportInvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportInvResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportInvResponseBody Body;
        
        public ImportInvResponse() {
        }
        
        public ImportInvResponse(JaldeZa.ServiceReference1.ImportInvResponseBody Body) {
            this.Body = Body;
        }
    }
}
