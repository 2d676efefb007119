namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByInvTokensRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByInvTokens", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByInvTokensRequestBody Body;
        
        public GetMCCQThueByInvTokensRequest() {
        }
        
        public GetMCCQThueByInvTokensRequest(JaldeZa.ServiceReference1.GetMCCQThueByInvTokensRequestBody Body) {
            this.Body = Body;
        }
    }
}
