namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvNoticeErrorsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvNoticeErrorsResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvNoticeErrorsResponseBody Body;
        
        public GetHashInvNoticeErrorsResponse() {
        }
        
        public GetHashInvNoticeErrorsResponse(JaldeZa.ServiceReference1.GetHashInvNoticeErrorsResponseBody Body) {
            this.Body = Body;
        }
    }
}
