namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterPublishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterPublishResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RegisterPublishResponseBody Body;
        
        public RegisterPublishResponse() {
        }
        
        public RegisterPublishResponse(JaldeZa.ServiceReference1.RegisterPublishResponseBody Body) {
            this.Body = Body;
        }
    }
}
