namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByFkeysResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByFkeysResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByFkeysResponseBody Body;
        
        public GetMCCQThueByFkeysResponse() {
        }
        
        public GetMCCQThueByFkeysResponse(JaldeZa.ServiceReference1.GetMCCQThueByFkeysResponseBody Body) {
            this.Body = Body;
        }
    }
}
