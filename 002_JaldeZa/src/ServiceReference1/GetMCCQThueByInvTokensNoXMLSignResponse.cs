namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByInvTokensNoXMLSignResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByInvTokensNoXMLSignResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByInvTokensNoXMLSignResponseBody Body;
        
        public GetMCCQThueByInvTokensNoXMLSignResponse() {
        }
        
        public GetMCCQThueByInvTokensNoXMLSignResponse(JaldeZa.ServiceReference1.GetMCCQThueByInvTokensNoXMLSignResponseBody Body) {
            this.Body = Body;
        }
    }
}
