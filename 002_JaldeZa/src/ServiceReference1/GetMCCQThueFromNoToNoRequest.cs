namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMCCQThueFromNoToNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMCCQThueFromNoToNo", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetMCCQThueFromNoToNoRequestBody Body;
        
        public GetMCCQThueFromNoToNoRequest() {
        }
        
        public GetMCCQThueFromNoToNoRequest(JaldeZa.ServiceReference1.GetMCCQThueFromNoToNoRequestBody Body) {
            this.Body = Body;
        }
    }
}
