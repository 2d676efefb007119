namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInvoicev2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInvoicev2", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInvoicev2RequestBody Body;
        
        public syncInvoicev2Request() {
        }
        
        public syncInvoicev2Request(JaldeZa.ServiceReference1.syncInvoicev2RequestBody Body) {
            this.Body = Body;
        }
    }
}
