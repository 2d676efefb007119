namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateCusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCusResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.UpdateCusResponseBody Body;
        
        public UpdateCusResponse() {
        }
        
        public UpdateCusResponse(JaldeZa.ServiceReference1.UpdateCusResponseBody Body) {
            this.Body = Body;
        }
    }
}
