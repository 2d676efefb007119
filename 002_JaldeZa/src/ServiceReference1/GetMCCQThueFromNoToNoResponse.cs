namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueFromNoToNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueFromNoToNoResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueFromNoToNoResponseBody Body;
        
        public GetMCCQThueFromNoToNoResponse() {
        }
        
        public GetMCCQThueFromNoToNoResponse(JaldeZa.ServiceReference1.GetMCCQThueFromNoToNoResponseBody Body) {
            this.Body = Body;
        }
    }
}
