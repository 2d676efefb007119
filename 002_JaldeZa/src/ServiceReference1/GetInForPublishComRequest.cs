namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInForPublishComRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInForPublishCom", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInForPublishComRequestBody Body;
        
        public GetInForPublishComRequest() {
        }
        
        public GetInForPublishComRequest(JaldeZa.ServiceReference1.GetInForPublishComRequestBody Body) {
            this.Body = Body;
        }
    }
}
