namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvErrorMTTWithSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvErrorMTTWithSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvErrorMTTWithSmartCAResponseBody Body;
        
        public GetHashInvErrorMTTWithSmartCAResponse() {
        }
        
        public GetHashInvErrorMTTWithSmartCAResponse(JaldeZa.ServiceReference1.GetHashInvErrorMTTWithSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
