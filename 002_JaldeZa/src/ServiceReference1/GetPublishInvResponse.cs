namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPublishInvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPublishInvResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetPublishInvResponseBody Body;
        
        public GetPublishInvResponse() {
        }
        
        public GetPublishInvResponse(JaldeZa.ServiceReference1.GetPublishInvResponseBody Body) {
            this.Body = Body;
        }
    }
}
