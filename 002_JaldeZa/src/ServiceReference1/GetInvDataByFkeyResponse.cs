namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvDataByFkeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvDataByFkeyResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetInvDataByFkeyResponseBody Body;
        
        public GetInvDataByFkeyResponse() {
        }
        
        public GetInvDataByFkeyResponse(JaldeZa.ServiceReference1.GetInvDataByFkeyResponseBody Body) {
            this.Body = Body;
        }
    }
}
