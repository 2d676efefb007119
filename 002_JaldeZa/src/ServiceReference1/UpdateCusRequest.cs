namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateCusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCus", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.UpdateCusRequestBody Body;
        
        public UpdateCusRequest() {
        }
        
        public UpdateCusRequest(JaldeZa.ServiceReference1.UpdateCusRequestBody Body) {
            this.Body = Body;
        }
    }
}
