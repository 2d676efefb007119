namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByInvTokensResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByInvTokensResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByInvTokensResponseBody Body;
        
        public GetMCCQThueByInvTokensResponse() {
        }
        
        public GetMCCQThueByInvTokensResponse(JaldeZa.ServiceReference1.GetMCCQThueByInvTokensResponseBody Body) {
            this.Body = Body;
        }
    }
}
