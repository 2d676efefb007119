namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByInvTokensNoXMLSignRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByInvTokensNoXMLSign", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByInvTokensNoXMLSignRequestBody Body;
        
        public GetMCCQThueByInvTokensNoXMLSignRequest() {
        }
        
        public GetMCCQThueByInvTokensNoXMLSignRequest(JaldeZa.ServiceReference1.GetMCCQThueByInvTokensNoXMLSignRequestBody Body) {
            this.Body = Body;
        }
    }
}
