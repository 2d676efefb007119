namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvNoticeErrorsWithSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvNoticeErrorsWithSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvNoticeErrorsWithSmartCARequestBody Body;
        
        public GetHashInvNoticeErrorsWithSmartCARequest() {
        }
        
        public GetHashInvNoticeErrorsWithSmartCARequest(JaldeZa.ServiceReference1.GetHashInvNoticeErrorsWithSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
