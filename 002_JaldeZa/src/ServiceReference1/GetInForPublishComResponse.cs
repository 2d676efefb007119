namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInForPublishComResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInForPublishComResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInForPublishComResponseBody Body;
        
        public GetInForPublishComResponse() {
        }
        
        public GetInForPublishComResponse(JaldeZa.ServiceReference1.GetInForPublishComResponseBody Body) {
            this.Body = Body;
        }
    }
}
