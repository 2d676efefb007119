namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashCTTSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashCTTSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashCTTSmartCAResponseBody Body;
        
        public GetHashCTTSmartCAResponse() {
        }
        
        public GetHashCTTSmartCAResponse(JaldeZa.ServiceReference1.GetHashCTTSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
