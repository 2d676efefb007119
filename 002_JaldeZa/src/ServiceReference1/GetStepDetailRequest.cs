namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetStepDetailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStepDetail", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetStepDetailRequestBody Body;
        
        public GetStepDetailRequest() {
        }
        
        public GetStepDetailRequest(JaldeZa.ServiceReference1.GetStepDetailRequestBody Body) {
            this.Body = Body;
        }
    }
}
