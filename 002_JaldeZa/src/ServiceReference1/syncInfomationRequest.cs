namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInfomationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInfomation", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInfomationRequestBody Body;
        
        public syncInfomationRequest() {
        }
        
        public syncInfomationRequest(JaldeZa.ServiceReference1.syncInfomationRequestBody Body) {
            this.Body = Body;
        }
    }
}
