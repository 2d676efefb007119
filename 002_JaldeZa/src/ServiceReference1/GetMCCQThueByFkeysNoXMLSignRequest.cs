namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByFkeysNoXMLSignRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByFkeysNoXMLSign", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByFkeysNoXMLSignRequestBody Body;
        
        public GetMCCQThueByFkeysNoXMLSignRequest() {
        }
        
        public GetMCCQThueByFkeysNoXMLSignRequest(JaldeZa.ServiceReference1.GetMCCQThueByFkeysNoXMLSignRequestBody Body) {
            this.Body = Body;
        }
    }
}
