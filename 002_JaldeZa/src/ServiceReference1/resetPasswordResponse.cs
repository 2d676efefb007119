namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class resetPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="resetPasswordResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.resetPasswordResponseBody Body;
        
        public resetPasswordResponse() {
        }
        
        public resetPasswordResponse(JaldeZa.ServiceReference1.resetPasswordResponseBody Body) {
            this.Body = Body;
        }
    }
}
