namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDateTimeServerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDateTimeServer", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getDateTimeServerRequestBody Body;
        
        public getDateTimeServerRequest() {
        }
        
        public getDateTimeServerRequest(JaldeZa.ServiceReference1.getDateTimeServerRequestBody Body) {
            this.Body = Body;
        }
    }
}
