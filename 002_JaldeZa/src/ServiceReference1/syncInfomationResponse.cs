namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInfomationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInfomationResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInfomationResponseBody Body;
        
        public syncInfomationResponse() {
        }
        
        public syncInfomationResponse(JaldeZa.ServiceReference1.syncInfomationResponseBody Body) {
            this.Body = Body;
        }
    }
}
