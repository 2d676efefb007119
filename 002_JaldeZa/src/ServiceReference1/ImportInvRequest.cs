namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportInvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportInv", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportInvRequestBody Body;
        
        public ImportInvRequest() {
        }
        
        public ImportInvRequest(JaldeZa.ServiceReference1.ImportInvRequestBody Body) {
            this.Body = Body;
        }
    }
}
