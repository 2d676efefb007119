namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCurrentNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCurrentNo", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getCurrentNoRequestBody Body;
        
        public getCurrentNoRequest() {
        }
        
        public getCurrentNoRequest(JaldeZa.ServiceReference1.getCurrentNoRequestBody Body) {
            this.Body = Body;
        }
    }
}
