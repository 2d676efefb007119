namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPublishInvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPublishInv", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetPublishInvRequestBody Body;
        
        public GetPublishInvRequest() {
        }
        
        public GetPublishInvRequest(JaldeZa.ServiceReference1.GetPublishInvRequestBody Body) {
            this.Body = Body;
        }
    }
}
