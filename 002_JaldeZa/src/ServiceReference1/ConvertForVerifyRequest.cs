namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConvertForVerifyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConvertForVerify", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ConvertForVerifyRequestBody Body;
        
        public ConvertForVerifyRequest() {
        }
        
        public ConvertForVerifyRequest(JaldeZa.ServiceReference1.ConvertForVerifyRequestBody Body) {
            this.Body = Body;
        }
    }
}
