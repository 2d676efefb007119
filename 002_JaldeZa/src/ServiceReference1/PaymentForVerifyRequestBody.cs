namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class PaymentForVerifyRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Account;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Pass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Id;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int payment;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string note;
        
        public PaymentForVerifyRequestBody() {
        }
        
        public PaymentForVerifyRequestBody(string Account, string Pass, int Id, int payment, string note) {
            this.Account = Account;
            this.Pass = Pass;
            this.Id = Id;
            this.payment = payment;
            this.note = note;
        }
    }
}
