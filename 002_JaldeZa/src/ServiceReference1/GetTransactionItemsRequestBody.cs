namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetTransactionItemsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int status;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string mtdiep;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string fromDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string toDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string mltdiep;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string pattern;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string serial;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public decimal invNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int step;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int pageIndex;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int pageSize;
        
        public GetTransactionItemsRequestBody() {
        }
        
        public GetTransactionItemsRequestBody(string username, string password, int status, string mtdiep, string message, string fromDate, string toDate, string mltdiep, string pattern, string serial, decimal invNo, int step, int pageIndex, int pageSize) {
            this.username = username;
            this.password = password;
            this.status = status;
            this.mtdiep = mtdiep;
            this.message = message;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.mltdiep = mltdiep;
            this.pattern = pattern;
            this.serial = serial;
            this.invNo = invNo;
            this.step = step;
            this.pageIndex = pageIndex;
            this.pageSize = pageSize;
        }
    }
}
