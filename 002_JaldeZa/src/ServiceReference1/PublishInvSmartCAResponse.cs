namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PublishInvSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PublishInvSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PublishInvSmartCAResponseBody Body;
        
        public PublishInvSmartCAResponse() {
        }
        
        public PublishInvSmartCAResponse(JaldeZa.ServiceReference1.PublishInvSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
