namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class syncInvoicev2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string syncInvoicev2Result;
        
        public syncInvoicev2ResponseBody() {
        }
        
        public syncInvoicev2ResponseBody(string syncInvoicev2Result) {
            this.syncInvoicev2Result = syncInvoicev2Result;
        }
    }
}
