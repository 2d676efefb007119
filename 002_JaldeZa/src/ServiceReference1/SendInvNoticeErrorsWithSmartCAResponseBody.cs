namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendInvNoticeErrorsWithSmartCAResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SendInvNoticeErrorsWithSmartCAResult;
        
        public SendInvNoticeErrorsWithSmartCAResponseBody() {
        }
        
        public SendInvNoticeErrorsWithSmartCAResponseBody(string SendInvNoticeErrorsWithSmartCAResult) {
            this.SendInvNoticeErrorsWithSmartCAResult = SendInvNoticeErrorsWithSmartCAResult;
        }
    }
}
