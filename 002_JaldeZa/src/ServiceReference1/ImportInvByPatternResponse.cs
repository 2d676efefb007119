namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ImportInvByPatternResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportInvByPatternResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ImportInvByPatternResponseBody Body;
        
        public ImportInvByPatternResponse() {
        }
        
        public ImportInvByPatternResponse(JaldeZa.ServiceReference1.ImportInvByPatternResponseBody Body) {
            this.Body = Body;
        }
    }
}
