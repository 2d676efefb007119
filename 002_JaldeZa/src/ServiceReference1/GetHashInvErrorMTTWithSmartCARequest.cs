namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvErrorMTTWithSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvErrorMTTWithSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvErrorMTTWithSmartCARequestBody Body;
        
        public GetHashInvErrorMTTWithSmartCARequest() {
        }
        
        public GetHashInvErrorMTTWithSmartCARequest(JaldeZa.ServiceReference1.GetHashInvErrorMTTWithSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
