namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AdjustReplaceInvWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdjustReplaceInvWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.AdjustReplaceInvWithTokenRequestBody Body;
        
        public AdjustReplaceInvWithTokenRequest() {
        }
        
        public AdjustReplaceInvWithTokenRequest(JaldeZa.ServiceReference1.AdjustReplaceInvWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
