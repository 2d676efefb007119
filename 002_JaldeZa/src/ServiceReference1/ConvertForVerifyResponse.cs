namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConvertForVerifyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConvertForVerifyResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ConvertForVerifyResponseBody Body;
        
        public ConvertForVerifyResponse() {
        }
        
        public ConvertForVerifyResponse(JaldeZa.ServiceReference1.ConvertForVerifyResponseBody Body) {
            this.Body = Body;
        }
    }
}
