namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class resetPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="resetPassword", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.resetPasswordRequestBody Body;
        
        public resetPasswordRequest() {
        }
        
        public resetPasswordRequest(JaldeZa.ServiceReference1.resetPasswordRequestBody Body) {
            this.Body = Body;
        }
    }
}
