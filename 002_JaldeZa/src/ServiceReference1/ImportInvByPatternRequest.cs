namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportInvByPatternRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportInvByPattern", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportInvByPatternRequestBody Body;
        
        public ImportInvByPatternRequest() {
        }
        
        public ImportInvByPatternRequest(JaldeZa.ServiceReference1.ImportInvByPatternRequestBody Body) {
            this.Body = Body;
        }
    }
}
