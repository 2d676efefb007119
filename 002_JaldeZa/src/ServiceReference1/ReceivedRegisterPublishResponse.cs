namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReceivedRegisterPublishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReceivedRegisterPublishResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ReceivedRegisterPublishResponseBody Body;
        
        public ReceivedRegisterPublishResponse() {
        }
        
        public ReceivedRegisterPublishResponse(JaldeZa.ServiceReference1.ReceivedRegisterPublishResponseBody Body) {
            this.Body = Body;
        }
    }
}
