namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AppClientSyncInfoSystemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AppClientSyncInfoSystem", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.AppClientSyncInfoSystemRequestBody Body;
        
        public AppClientSyncInfoSystemRequest() {
        }
        
        public AppClientSyncInfoSystemRequest(JaldeZa.ServiceReference1.AppClientSyncInfoSystemRequestBody Body) {
            this.Body = Body;
        }
    }
}
