namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInvoicev2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInvoicev2Response", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInvoicev2ResponseBody Body;
        
        public syncInvoicev2Response() {
        }
        
        public syncInvoicev2Response(JaldeZa.ServiceReference1.syncInvoicev2ResponseBody Body) {
            this.Body = Body;
        }
    }
}
