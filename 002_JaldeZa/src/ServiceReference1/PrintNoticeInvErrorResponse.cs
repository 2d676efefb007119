namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PrintNoticeInvErrorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PrintNoticeInvErrorResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.PrintNoticeInvErrorResponseBody Body;
        
        public PrintNoticeInvErrorResponse() {
        }
        
        public PrintNoticeInvErrorResponse(JaldeZa.ServiceReference1.PrintNoticeInvErrorResponseBody Body) {
            this.Body = Body;
        }
    }
}
