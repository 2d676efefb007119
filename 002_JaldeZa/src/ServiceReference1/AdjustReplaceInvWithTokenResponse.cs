namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AdjustReplaceInvWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdjustReplaceInvWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.AdjustReplaceInvWithTokenResponseBody Body;
        
        public AdjustReplaceInvWithTokenResponse() {
        }
        
        public AdjustReplaceInvWithTokenResponse(JaldeZa.ServiceReference1.AdjustReplaceInvWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
