namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDateTimeServerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDateTimeServerResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getDateTimeServerResponseBody Body;
        
        public getDateTimeServerResponse() {
        }
        
        public getDateTimeServerResponse(JaldeZa.ServiceReference1.getDateTimeServerResponseBody Body) {
            this.Body = Body;
        }
    }
}
