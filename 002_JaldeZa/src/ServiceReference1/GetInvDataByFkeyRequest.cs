namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvDataByFkeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvDataByFkey", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInvDataByFkeyRequestBody Body;
        
        public GetInvDataByFkeyRequest() {
        }
        
        public GetInvDataByFkeyRequest(JaldeZa.ServiceReference1.GetInvDataByFkeyRequestBody Body) {
            this.Body = Body;
        }
    }
}
