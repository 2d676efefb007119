namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByFkeysNoXMLSignResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByFkeysNoXMLSignResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByFkeysNoXMLSignResponseBody Body;
        
        public GetMCCQThueByFkeysNoXMLSignResponse() {
        }
        
        public GetMCCQThueByFkeysNoXMLSignResponse(JaldeZa.ServiceReference1.GetMCCQThueByFkeysNoXMLSignResponseBody Body) {
            this.Body = Body;
        }
    }
}
