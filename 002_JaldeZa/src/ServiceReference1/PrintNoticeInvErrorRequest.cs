namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PrintNoticeInvErrorRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PrintNoticeInvError", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PrintNoticeInvErrorRequestBody Body;
        
        public PrintNoticeInvErrorRequest() {
        }
        
        public PrintNoticeInvErrorRequest(JaldeZa.ServiceReference1.PrintNoticeInvErrorRequestBody Body) {
            this.Body = Body;
        }
    }
}
