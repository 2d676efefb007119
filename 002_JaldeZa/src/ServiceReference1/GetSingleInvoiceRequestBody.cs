namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSingleInvoiceRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string comtaxcode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string pattern;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string serial;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string notax;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int isReSync;
        
        public GetSingleInvoiceRequestBody() {
        }
        
        public GetSingleInvoiceRequestBody(string username, string password, string comtaxcode, string pattern, string serial, string notax, int isReSync) {
            this.username = username;
            this.password = password;
            this.comtaxcode = comtaxcode;
            this.pattern = pattern;
            this.serial = serial;
            this.notax = notax;
            this.isReSync = isReSync;
        }
    }
}
