namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetResultsTransactionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Id;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool tranErr;
        
        public GetResultsTransactionRequestBody() {
        }
        
        public GetResultsTransactionRequestBody(string username, string password, int Id, bool tranErr) {
            this.username = username;
            this.password = password;
            this.Id = Id;
            this.tranErr = tranErr;
        }
    }
}
