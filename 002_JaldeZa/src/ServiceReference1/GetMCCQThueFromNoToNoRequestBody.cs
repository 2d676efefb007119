namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetMCCQThueFromNoToNoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string invFromNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string invToNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string invPattern;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string invSerial;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool isXMLData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ACpass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string userPass;
        
        public GetMCCQThueFromNoToNoRequestBody() {
        }
        
        public GetMCCQThueFromNoToNoRequestBody(string invFromNo, string invToNo, string invPattern, string invSerial, bool isXMLData, string Account, string ACpass, string userName, string userPass) {
            this.invFromNo = invFromNo;
            this.invToNo = invToNo;
            this.invPattern = invPattern;
            this.invSerial = invSerial;
            this.isXMLData = isXMLData;
            this.Account = Account;
            this.ACpass = ACpass;
            this.userName = userName;
            this.userPass = userPass;
        }
    }
}
