namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashCTTSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashCTTSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashCTTSmartCARequestBody Body;
        
        public GetHashCTTSmartCARequest() {
        }
        
        public GetHashCTTSmartCARequest(JaldeZa.ServiceReference1.GetHashCTTSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
