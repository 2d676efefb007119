namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncPublishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncPublishResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncPublishResponseBody Body;
        
        public syncPublishResponse() {
        }
        
        public syncPublishResponse(JaldeZa.ServiceReference1.syncPublishResponseBody Body) {
            this.Body = Body;
        }
    }
}
