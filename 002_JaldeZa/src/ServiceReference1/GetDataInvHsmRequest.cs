namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDataInvHsmRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDataInvHsm", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetDataInvHsmRequestBody Body;
        
        public GetDataInvHsmRequest() {
        }
        
        public GetDataInvHsmRequest(JaldeZa.ServiceReference1.GetDataInvHsmRequestBody Body) {
            this.Body = Body;
        }
    }
}
