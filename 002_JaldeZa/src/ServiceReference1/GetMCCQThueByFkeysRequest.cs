namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueByFkeysRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueByFkeys", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueByFkeysRequestBody Body;
        
        public GetMCCQThueByFkeysRequest() {
        }
        
        public GetMCCQThueByFkeysRequest(JaldeZa.ServiceReference1.GetMCCQThueByFkeysRequestBody Body) {
            this.Body = Body;
        }
    }
}
