namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UpdateCertificateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ACpass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string certinfo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string serialCert;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int certType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int id;
        
        public UpdateCertificateRequestBody() {
        }
        
        public UpdateCertificateRequestBody(string Account, string ACpass, string certinfo, string serialCert, int certType, int id) {
            this.Account = Account;
            this.ACpass = ACpass;
            this.certinfo = certinfo;
            this.serialCert = serialCert;
            this.certType = certType;
            this.id = id;
        }
    }
}
