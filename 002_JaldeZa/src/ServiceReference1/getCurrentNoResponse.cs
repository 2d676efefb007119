namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCurrentNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCurrentNoResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getCurrentNoResponseBody Body;
        
        public getCurrentNoResponse() {
        }
        
        public getCurrentNoResponse(JaldeZa.ServiceReference1.getCurrentNoResponseBody Body) {
            this.Body = Body;
        }
    }
}
