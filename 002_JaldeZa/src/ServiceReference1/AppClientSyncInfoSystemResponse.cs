namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AppClientSyncInfoSystemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AppClientSyncInfoSystemResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.AppClientSyncInfoSystemResponseBody Body;
        
        public AppClientSyncInfoSystemResponse() {
        }
        
        public AppClientSyncInfoSystemResponse(JaldeZa.ServiceReference1.AppClientSyncInfoSystemResponseBody Body) {
            this.Body = Body;
        }
    }
}
