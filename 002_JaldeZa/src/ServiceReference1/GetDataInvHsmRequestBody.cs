namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetDataInvHsmRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ACpass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string pattern;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string serial;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal no;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal noNew;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string publishDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string arisingDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string serialO;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int noO;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string key;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int isUpdate;
        
        public GetDataInvHsmRequestBody() {
        }
        
        public GetDataInvHsmRequestBody(string Account, string ACpass, string pattern, string serial, decimal no, decimal noNew, string publishDate, string arisingDate, string serialO, int noO, int type, string key, int isUpdate) {
            this.Account = Account;
            this.ACpass = ACpass;
            this.pattern = pattern;
            this.serial = serial;
            this.no = no;
            this.noNew = noNew;
            this.publishDate = publishDate;
            this.arisingDate = arisingDate;
            this.serialO = serialO;
            this.noO = noO;
            this.type = type;
            this.key = key;
            this.isUpdate = isUpdate;
        }
    }
}
