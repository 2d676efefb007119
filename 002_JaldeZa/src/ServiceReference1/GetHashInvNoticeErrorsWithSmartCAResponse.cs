namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvNoticeErrorsWithSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvNoticeErrorsWithSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvNoticeErrorsWithSmartCAResponseBody Body;
        
        public GetHashInvNoticeErrorsWithSmartCAResponse() {
        }
        
        public GetHashInvNoticeErrorsWithSmartCAResponse(JaldeZa.ServiceReference1.GetHashInvNoticeErrorsWithSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
