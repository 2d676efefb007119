namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDataInvHsmResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDataInvHsmResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetDataInvHsmResponseBody Body;
        
        public GetDataInvHsmResponse() {
        }
        
        public GetDataInvHsmResponse(JaldeZa.ServiceReference1.GetDataInvHsmResponseBody Body) {
            this.Body = Body;
        }
    }
}
