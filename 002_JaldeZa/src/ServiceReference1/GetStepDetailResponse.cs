namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetStepDetailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStepDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetStepDetailResponseBody Body;
        
        public GetStepDetailResponse() {
        }
        
        public GetStepDetailResponse(JaldeZa.ServiceReference1.GetStepDetailResponseBody Body) {
            this.Body = Body;
        }
    }
}
