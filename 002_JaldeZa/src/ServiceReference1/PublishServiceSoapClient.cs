namespace JaldeZa.ServiceReference1 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PublishServiceSoapClient : System.ServiceModel.ClientBase<JaldeZa.ServiceReference1.PublishServiceSoap>, JaldeZa.ServiceReference1.PublishServiceSoap {
        
        public PublishServiceSoapClient() {
        }
        
        public PublishServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PublishServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PublishServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PublishServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportAndPublishInvResponse JaldeZa.ServiceReference1.PublishServiceSoap.ImportAndPublishInv(ImportAndPublishInvRequest request) {
            return base.Channel.ImportAndPublishInv(request);
        }
        
        public string ImportAndPublishInv(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial, int convert) {
            ImportAndPublishInvRequest inValue = new ImportAndPublishInvRequest();
            inValue.Body = new ImportAndPublishInvRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            ImportAndPublishInvResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ImportAndPublishInv(inValue);
            return retVal.Body.ImportAndPublishInvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportAndPublishAssignedNoResponse JaldeZa.ServiceReference1.PublishServiceSoap.ImportAndPublishAssignedNo(ImportAndPublishAssignedNoRequest request) {
            return base.Channel.ImportAndPublishAssignedNo(request);
        }
        
        public string ImportAndPublishAssignedNo(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial, int convert) {
            ImportAndPublishAssignedNoRequest inValue = new ImportAndPublishAssignedNoRequest();
            inValue.Body = new ImportAndPublishAssignedNoRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            ImportAndPublishAssignedNoResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ImportAndPublishAssignedNo(inValue);
            return retVal.Body.ImportAndPublishAssignedNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportInvResponse JaldeZa.ServiceReference1.PublishServiceSoap.ImportInv(ImportInvRequest request) {
            return base.Channel.ImportInv(request);
        }
        
        public string ImportInv(string xmlInvData, string username, string password, int convert) {
            ImportInvRequest inValue = new ImportInvRequest();
            inValue.Body = new ImportInvRequestBody();
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.convert = convert;
            ImportInvResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ImportInv(inValue);
            return retVal.Body.ImportInvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportInvByPatternResponse JaldeZa.ServiceReference1.PublishServiceSoap.ImportInvByPattern(ImportInvByPatternRequest request) {
            return base.Channel.ImportInvByPattern(request);
        }
        
        public string ImportInvByPattern(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial, int convert) {
            ImportInvByPatternRequest inValue = new ImportInvByPatternRequest();
            inValue.Body = new ImportInvByPatternRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            ImportInvByPatternResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ImportInvByPattern(inValue);
            return retVal.Body.ImportInvByPatternResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteInvoiceByFkeyResponse JaldeZa.ServiceReference1.PublishServiceSoap.deleteInvoiceByFkey(deleteInvoiceByFkeyRequest request) {
            return base.Channel.deleteInvoiceByFkey(request);
        }
        
        public string deleteInvoiceByFkey(string lstFkey, string username, string password, 
                string Account, string ACpass) {
            deleteInvoiceByFkeyRequest inValue = new deleteInvoiceByFkeyRequest();
            inValue.Body = new deleteInvoiceByFkeyRequestBody();
            inValue.Body.lstFkey = lstFkey;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            deleteInvoiceByFkeyResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).deleteInvoiceByFkey(inValue);
            return retVal.Body.deleteInvoiceByFkeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInvDataByFkeyResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetInvDataByFkey(GetInvDataByFkeyRequest request) {
            return base.Channel.GetInvDataByFkey(request);
        }
        
        public string GetInvDataByFkey(string fkey, string userName, string userPass, 
                string account, string accPass, string pattern) {
            GetInvDataByFkeyRequest inValue = new GetInvDataByFkeyRequest();
            inValue.Body = new GetInvDataByFkeyRequestBody();
            inValue.Body.fkey = fkey;
            inValue.Body.userName = userName;
            inValue.Body.userPass = userPass;
            inValue.Body.account = account;
            inValue.Body.accPass = accPass;
            inValue.Body.pattern = pattern;
            GetInvDataByFkeyResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetInvDataByFkey(inValue);
            return retVal.Body.GetInvDataByFkeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteInvoiceByIDResponse JaldeZa.ServiceReference1.PublishServiceSoap.deleteInvoiceByID(deleteInvoiceByIDRequest request) {
            return base.Channel.deleteInvoiceByID(request);
        }
        
        public string deleteInvoiceByID(string lstID, string username, string password, 
                string Account, string ACpass) {
            deleteInvoiceByIDRequest inValue = new deleteInvoiceByIDRequest();
            inValue.Body = new deleteInvoiceByIDRequestBody();
            inValue.Body.lstID = lstID;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            deleteInvoiceByIDResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).deleteInvoiceByID(inValue);
            return retVal.Body.deleteInvoiceByIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        publishInvResponse JaldeZa.ServiceReference1.PublishServiceSoap.publishInv(publishInvRequest request) {
            return base.Channel.publishInv(request);
        }
        
        public string publishInv(ArrayOfInt invIDs, string username, string password, 
                string pattern, string serial) {
            publishInvRequest inValue = new publishInvRequest();
            inValue.Body = new publishInvRequestBody();
            inValue.Body.invIDs = invIDs;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            publishInvResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).publishInv(inValue);
            return retVal.Body.publishInvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrintNoticeInvErrorResponse JaldeZa.ServiceReference1.PublishServiceSoap.PrintNoticeInvError(PrintNoticeInvErrorRequest request) {
            return base.Channel.PrintNoticeInvError(request);
        }
        
        public string PrintNoticeInvError(string mtdiep, string username, string password) {
            PrintNoticeInvErrorRequest inValue = new PrintNoticeInvErrorRequest();
            inValue.Body = new PrintNoticeInvErrorRequestBody();
            inValue.Body.mtdiep = mtdiep;
            inValue.Body.username = username;
            inValue.Body.password = password;
            PrintNoticeInvErrorResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).PrintNoticeInvError(inValue);
            return retVal.Body.PrintNoticeInvErrorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishInvFkeyResponse JaldeZa.ServiceReference1.PublishServiceSoap.PublishInvFkey(PublishInvFkeyRequest request) {
            return base.Channel.PublishInvFkey(request);
        }
        
        public string PublishInvFkey(string Account, string ACpass, string lsFkey, 
                string username, string password, string pattern, string serial) {
            PublishInvFkeyRequest inValue = new PublishInvFkeyRequest();
            inValue.Body = new PublishInvFkeyRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.lsFkey = lsFkey;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            PublishInvFkeyResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).PublishInvFkey(inValue);
            return retVal.Body.PublishInvFkeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishInvByDateResponse JaldeZa.ServiceReference1.PublishServiceSoap.PublishInvByDate(PublishInvByDateRequest request) {
            return base.Channel.PublishInvByDate(request);
        }
        
        public string PublishInvByDate(string Account, string ACpass, string username, 
                string password, string FromDate, string ToDate) {
            PublishInvByDateRequest inValue = new PublishInvByDateRequest();
            inValue.Body = new PublishInvByDateRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.FromDate = FromDate;
            inValue.Body.ToDate = ToDate;
            PublishInvByDateResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).PublishInvByDate(inValue);
            return retVal.Body.PublishInvByDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCusResponse JaldeZa.ServiceReference1.PublishServiceSoap.UpdateCus(UpdateCusRequest request) {
            return base.Channel.UpdateCus(request);
        }
        
        public int UpdateCus(string XMLCusData, string username, string pass, System.Nullable<int> convert) {
            UpdateCusRequest inValue = new UpdateCusRequest();
            inValue.Body = new UpdateCusRequestBody();
            inValue.Body.XMLCusData = XMLCusData;
            inValue.Body.username = username;
            inValue.Body.pass = pass;
            inValue.Body.convert = convert;
            UpdateCusResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).UpdateCus(inValue);
            return retVal.Body.UpdateCusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCusCertResponse JaldeZa.ServiceReference1.PublishServiceSoap.setCusCert(setCusCertRequest request) {
            return base.Channel.setCusCert(request);
        }
        
        public int setCusCert(string certSerial, string certString, string cusCode, string username, string pass) {
            setCusCertRequest inValue = new setCusCertRequest();
            inValue.Body = new setCusCertRequestBody();
            inValue.Body.certSerial = certSerial;
            inValue.Body.certString = certString;
            inValue.Body.cusCode = cusCode;
            inValue.Body.username = username;
            inValue.Body.pass = pass;
            setCusCertResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).setCusCert(inValue);
            return retVal.Body.setCusCertResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCertInfoResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetCertInfo(GetCertInfoRequest request) {
            return base.Channel.GetCertInfo(request);
        }
        
        public string GetCertInfo(string userName, string password) {
            GetCertInfoRequest inValue = new GetCertInfoRequest();
            inValue.Body = new GetCertInfoRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.password = password;
            GetCertInfoResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetCertInfo(inValue);
            return retVal.Body.GetCertInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncInfomationResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncInfomation(syncInfomationRequest request) {
            return base.Channel.syncInfomation(request);
        }
        
        public string syncInfomation(string Account, string ACpass, string req) {
            syncInfomationRequest inValue = new syncInfomationRequest();
            inValue.Body = new syncInfomationRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.req = req;
            syncInfomationResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncInfomation(inValue);
            return retVal.Body.syncInfomationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SignInResponse JaldeZa.ServiceReference1.PublishServiceSoap.SignIn(SignInRequest request) {
            return base.Channel.SignIn(request);
        }
        
        public string SignIn(string userName, string pass) {
            SignInRequest inValue = new SignInRequest();
            inValue.Body = new SignInRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.pass = pass;
            SignInResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SignIn(inValue);
            return retVal.Body.SignInResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetPasswordResponse JaldeZa.ServiceReference1.PublishServiceSoap.resetPassword(resetPasswordRequest request) {
            return base.Channel.resetPassword(request);
        }
        
        public string resetPassword(string Account, string oldPass, string newPass) {
            resetPasswordRequest inValue = new resetPasswordRequest();
            inValue.Body = new resetPasswordRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.oldPass = oldPass;
            inValue.Body.newPass = newPass;
            resetPasswordResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).resetPassword(inValue);
            return retVal.Body.resetPasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppClientSyncInfoSystemResponse JaldeZa.ServiceReference1.PublishServiceSoap.AppClientSyncInfoSystem(AppClientSyncInfoSystemRequest request) {
            return base.Channel.AppClientSyncInfoSystem(request);
        }
        
        public string AppClientSyncInfoSystem(string Account, string ACpass, string req) {
            AppClientSyncInfoSystemRequest inValue = new AppClientSyncInfoSystemRequest();
            inValue.Body = new AppClientSyncInfoSystemRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.req = req;
            AppClientSyncInfoSystemResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).AppClientSyncInfoSystem(inValue);
            return retVal.Body.AppClientSyncInfoSystemResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCurrentNoResponse JaldeZa.ServiceReference1.PublishServiceSoap.getCurrentNo(getCurrentNoRequest request) {
            return base.Channel.getCurrentNo(request);
        }
        
        public string getCurrentNo(string account, string pass, string pattern, string serial) {
            getCurrentNoRequest inValue = new getCurrentNoRequest();
            inValue.Body = new getCurrentNoRequestBody();
            inValue.Body.account = account;
            inValue.Body.pass = pass;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            getCurrentNoResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).getCurrentNo(inValue);
            return retVal.Body.getCurrentNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncClientInvResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncClientInv(syncClientInvRequest request) {
            return base.Channel.syncClientInv(request);
        }
        
        public string syncClientInv(string username, string password, string xmlInvData, int convert) {
            syncClientInvRequest inValue = new syncClientInvRequest();
            inValue.Body = new syncClientInvRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.convert = convert;
            syncClientInvResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncClientInv(inValue);
            return retVal.Body.syncClientInvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateInvoiceResponse JaldeZa.ServiceReference1.PublishServiceSoap.updateInvoice(updateInvoiceRequest request) {
            return base.Channel.updateInvoice(request);
        }
        
        public string updateInvoice(string username, string password, string xmlInvData) {
            updateInvoiceRequest inValue = new updateInvoiceRequest();
            inValue.Body = new updateInvoiceRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xmlInvData = xmlInvData;
            updateInvoiceResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).updateInvoice(inValue);
            return retVal.Body.updateInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncDecisionResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncDecision(syncDecisionRequest request) {
            return base.Channel.syncDecision(request);
        }
        
        public string syncDecision(string Account, string Pass, string xmlDecision) {
            syncDecisionRequest inValue = new syncDecisionRequest();
            inValue.Body = new syncDecisionRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            inValue.Body.xmlDecision = xmlDecision;
            syncDecisionResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncDecision(inValue);
            return retVal.Body.syncDecisionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncPublishResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncPublish(syncPublishRequest request) {
            return base.Channel.syncPublish(request);
        }
        
        public string syncPublish(string Account, string Pass, string xmlPublish) {
            syncPublishRequest inValue = new syncPublishRequest();
            inValue.Body = new syncPublishRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            inValue.Body.xmlPublish = xmlPublish;
            syncPublishResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncPublish(inValue);
            return retVal.Body.syncPublishResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPublishInvResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetPublishInv(GetPublishInvRequest request) {
            return base.Channel.GetPublishInv(request);
        }
        
        public string GetPublishInv(string account, string pass, string comtaxCode) {
            GetPublishInvRequest inValue = new GetPublishInvRequest();
            inValue.Body = new GetPublishInvRequestBody();
            inValue.Body.account = account;
            inValue.Body.pass = pass;
            inValue.Body.comtaxCode = comtaxCode;
            GetPublishInvResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetPublishInv(inValue);
            return retVal.Body.GetPublishInvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncInvCancelResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncInvCancel(syncInvCancelRequest request) {
            return base.Channel.syncInvCancel(request);
        }
        
        public string syncInvCancel(string Account, string Pass, string xmlInvCancel) {
            syncInvCancelRequest inValue = new syncInvCancelRequest();
            inValue.Body = new syncInvCancelRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            inValue.Body.xmlInvCancel = xmlInvCancel;
            syncInvCancelResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncInvCancel(inValue);
            return retVal.Body.syncInvCancelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDateTimeServerResponse JaldeZa.ServiceReference1.PublishServiceSoap.getDateTimeServer(getDateTimeServerRequest request) {
            return base.Channel.getDateTimeServer(request);
        }
        
        public string getDateTimeServer(string Account, string Pass) {
            getDateTimeServerRequest inValue = new getDateTimeServerRequest();
            inValue.Body = new getDateTimeServerRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            getDateTimeServerResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).getDateTimeServer(inValue);
            return retVal.Body.getDateTimeServerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncClientInvoiceCancelResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncClientInvoiceCancel(syncClientInvoiceCancelRequest request) {
            return base.Channel.syncClientInvoiceCancel(request);
        }
        
        public string syncClientInvoiceCancel(string Account, string Pass, string xmlInvoiceCancel) {
            syncClientInvoiceCancelRequest inValue = new syncClientInvoiceCancelRequest();
            inValue.Body = new syncClientInvoiceCancelRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            inValue.Body.xmlInvoiceCancel = xmlInvoiceCancel;
            syncClientInvoiceCancelResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncClientInvoiceCancel(inValue);
            return retVal.Body.syncClientInvoiceCancelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConvertForVerifyResponse JaldeZa.ServiceReference1.PublishServiceSoap.ConvertForVerify(ConvertForVerifyRequest request) {
            return base.Channel.ConvertForVerify(request);
        }
        
        public string ConvertForVerify(string Account, string Pass, int Id) {
            ConvertForVerifyRequest inValue = new ConvertForVerifyRequest();
            inValue.Body = new ConvertForVerifyRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            inValue.Body.Id = Id;
            ConvertForVerifyResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ConvertForVerify(inValue);
            return retVal.Body.ConvertForVerifyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEmailResponse JaldeZa.ServiceReference1.PublishServiceSoap.sendEmail(sendEmailRequest request) {
            return base.Channel.sendEmail(request);
        }
        
        public string sendEmail(string username) {
            sendEmailRequest inValue = new sendEmailRequest();
            inValue.Body = new sendEmailRequestBody();
            inValue.Body.username = username;
            sendEmailResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).sendEmail(inValue);
            return retVal.Body.sendEmailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncCertResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncCert(syncCertRequest request) {
            return base.Channel.syncCert(request);
        }
        
        public string syncCert(string Account, string Pass, string xmlCert) {
            syncCertRequest inValue = new syncCertRequest();
            inValue.Body = new syncCertRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            inValue.Body.xmlCert = xmlCert;
            syncCertResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncCert(inValue);
            return retVal.Body.syncCertResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncInvoicev2Response JaldeZa.ServiceReference1.PublishServiceSoap.syncInvoicev2(syncInvoicev2Request request) {
            return base.Channel.syncInvoicev2(request);
        }
        
        public string syncInvoicev2(string username, string password, string comtaxCode, 
                string currentYear, string lastSync) {
            syncInvoicev2Request inValue = new syncInvoicev2Request();
            inValue.Body = new syncInvoicev2RequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.comtaxCode = comtaxCode;
            inValue.Body.currentYear = currentYear;
            inValue.Body.lastSync = lastSync;
            syncInvoicev2Response retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncInvoicev2(inValue);
            return retVal.Body.syncInvoicev2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncInvoiceResponse JaldeZa.ServiceReference1.PublishServiceSoap.syncInvoice(syncInvoiceRequest request) {
            return base.Channel.syncInvoice(request);
        }
        
        public string syncInvoice(string username, string password, string comtaxCode, string lastSync) {
            syncInvoiceRequest inValue = new syncInvoiceRequest();
            inValue.Body = new syncInvoiceRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.comtaxCode = comtaxCode;
            inValue.Body.lastSync = lastSync;
            syncInvoiceResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).syncInvoice(inValue);
            return retVal.Body.syncInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSingleInvoiceResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetSingleInvoice(GetSingleInvoiceRequest request) {
            return base.Channel.GetSingleInvoice(request);
        }
        
        public string GetSingleInvoice(string username, string password, string comtaxcode, 
                string pattern, string serial, string notax, int isReSync) {
            GetSingleInvoiceRequest inValue = new GetSingleInvoiceRequest();
            inValue.Body = new GetSingleInvoiceRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.comtaxcode = comtaxcode;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.notax = notax;
            inValue.Body.isReSync = isReSync;
            GetSingleInvoiceResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetSingleInvoice(inValue);
            return retVal.Body.GetSingleInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaymentForVerifyResponse JaldeZa.ServiceReference1.PublishServiceSoap.PaymentForVerify(PaymentForVerifyRequest request) {
            return base.Channel.PaymentForVerify(request);
        }
        
        public string PaymentForVerify(string Account, string Pass, int Id, int payment, 
                string note) {
            PaymentForVerifyRequest inValue = new PaymentForVerifyRequest();
            inValue.Body = new PaymentForVerifyRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.Pass = Pass;
            inValue.Body.Id = Id;
            inValue.Body.payment = payment;
            inValue.Body.note = note;
            PaymentForVerifyResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).PaymentForVerify(inValue);
            return retVal.Body.PaymentForVerifyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEmailAgainResponse JaldeZa.ServiceReference1.PublishServiceSoap.sendEmailAgain(sendEmailAgainRequest request) {
            return base.Channel.sendEmailAgain(request);
        }
        
        public string sendEmailAgain(string username, string pattern, string xmlInvData) {
            sendEmailAgainRequest inValue = new sendEmailAgainRequest();
            inValue.Body = new sendEmailAgainRequestBody();
            inValue.Body.username = username;
            inValue.Body.pattern = pattern;
            inValue.Body.xmlInvData = xmlInvData;
            sendEmailAgainResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).sendEmailAgain(inValue);
            return retVal.Body.sendEmailAgainResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHashInvWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.getHashInvWithToken(getHashInvWithTokenRequest request) {
            return base.Channel.getHashInvWithToken(request);
        }
        
        public string getHashInvWithToken(string Account, string ACpass, 
                string xmlInvData, string username, string password, string serialCert, int type, 
                string invToken, string pattern, string serial, int convert) {
            getHashInvWithTokenRequest inValue = new getHashInvWithTokenRequest();
            inValue.Body = new getHashInvWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.type = type;
            inValue.Body.invToken = invToken;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            getHashInvWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).getHashInvWithToken(inValue);
            return retVal.Body.getHashInvWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        publishInvWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.publishInvWithToken(publishInvWithTokenRequest request) {
            return base.Channel.publishInvWithToken(request);
        }
        
        public string publishInvWithToken(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial) {
            publishInvWithTokenRequest inValue = new publishInvWithTokenRequest();
            inValue.Body = new publishInvWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            publishInvWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).publishInvWithToken(inValue);
            return retVal.Body.publishInvWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AdjustReplaceInvWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.AdjustReplaceInvWithToken(AdjustReplaceInvWithTokenRequest request) {
            return base.Channel.AdjustReplaceInvWithToken(request);
        }
        
        public string AdjustReplaceInvWithToken(string Account, string ACpass, 
                string xmlInvData, string username, string password, int type, string pattern, 
                string serial) {
            AdjustReplaceInvWithTokenRequest inValue = new AdjustReplaceInvWithTokenRequest();
            inValue.Body = new AdjustReplaceInvWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.type = type;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            AdjustReplaceInvWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).AdjustReplaceInvWithToken(inValue);
            return retVal.Body.AdjustReplaceInvWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelInvoiceWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.CancelInvoiceWithToken(CancelInvoiceWithTokenRequest request) {
            return base.Channel.CancelInvoiceWithToken(request);
        }
        
        public string CancelInvoiceWithToken(string Account, string ACpass, 
                string xmlData, string username, string password, string pattern) {
            CancelInvoiceWithTokenRequest inValue = new CancelInvoiceWithTokenRequest();
            inValue.Body = new CancelInvoiceWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlData = xmlData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            CancelInvoiceWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).CancelInvoiceWithToken(inValue);
            return retVal.Body.CancelInvoiceWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rolBackWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.rolBackWithToken(rolBackWithTokenRequest request) {
            return base.Channel.rolBackWithToken(request);
        }
        
        public string rolBackWithToken(string Account, string ACpass, string id, 
                string username, string password, string pattern) {
            rolBackWithTokenRequest inValue = new rolBackWithTokenRequest();
            inValue.Body = new rolBackWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.id = id;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            rolBackWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).rolBackWithToken(inValue);
            return retVal.Body.rolBackWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCertWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.importCertWithToken(importCertWithTokenRequest request) {
            return base.Channel.importCertWithToken(request);
        }
        
        public string importCertWithToken(string Account, string ACpass, string username, 
                string password, string certStr) {
            importCertWithTokenRequest inValue = new importCertWithTokenRequest();
            inValue.Body = new importCertWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.certStr = certStr;
            importCertWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).importCertWithToken(inValue);
            return retVal.Body.importCertWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusInvResponse JaldeZa.ServiceReference1.PublishServiceSoap.getStatusInv(getStatusInvRequest request) {
            return base.Channel.getStatusInv(request);
        }
        
        public string getStatusInv(string Account, string ACpass, string username, 
                string password, string xmlFkeyInv, string pattern) {
            getStatusInvRequest inValue = new getStatusInvRequest();
            inValue.Body = new getStatusInvRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xmlFkeyInv = xmlFkeyInv;
            inValue.Body.pattern = pattern;
            getStatusInvResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).getStatusInv(inValue);
            return retVal.Body.getStatusInvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHashInvResponse JaldeZa.ServiceReference1.PublishServiceSoap.getHashInv(getHashInvRequest request) {
            return base.Channel.getHashInv(request);
        }
        
        public string getHashInv(string Account, string ACpass, string username, string password, 
                string serialCert, string xmlFkeyInv, string pattern) {
            getHashInvRequest inValue = new getHashInvRequest();
            inValue.Body = new getHashInvRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.xmlFkeyInv = xmlFkeyInv;
            inValue.Body.pattern = pattern;
            getHashInvResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).getHashInv(inValue);
            return retVal.Body.getHashInvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInvoiceByFkeyResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetInvoiceByFkey(GetInvoiceByFkeyRequest request) {
            return base.Channel.GetInvoiceByFkey(request);
        }
        
        public string GetInvoiceByFkey(string username, string password, 
                string comtaxcode, string pattern, string serial, string notax, string fkey) {
            GetInvoiceByFkeyRequest inValue = new GetInvoiceByFkeyRequest();
            inValue.Body = new GetInvoiceByFkeyRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.comtaxcode = comtaxcode;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.notax = notax;
            inValue.Body.fkey = fkey;
            GetInvoiceByFkeyResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetInvoiceByFkey(inValue);
            return retVal.Body.GetInvoiceByFkeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInvoiceByFkeysResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetInvoiceByFkeys(GetInvoiceByFkeysRequest request) {
            return base.Channel.GetInvoiceByFkeys(request);
        }
        
        public string GetInvoiceByFkeys(string username, string password, string comtaxcode, 
                JaldeZa.ServiceReference1.ArrayOfString fkeys) {
            GetInvoiceByFkeysRequest inValue = new GetInvoiceByFkeysRequest();
            inValue.Body = new GetInvoiceByFkeysRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.comtaxcode = comtaxcode;
            inValue.Body.fkeys = fkeys;
            GetInvoiceByFkeysResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetInvoiceByFkeys(inValue);
            return retVal.Body.GetInvoiceByFkeysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInForPublishComResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetInForPublishCom(GetInForPublishComRequest request) {
            return base.Channel.GetInForPublishCom(request);
        }
        
        public string GetInForPublishCom(string usernameService, string passwordService, 
                string Pattern, string Serial, string DateFrom, string DateTo) {
            GetInForPublishComRequest inValue = new GetInForPublishComRequest();
            inValue.Body = new GetInForPublishComRequestBody();
            inValue.Body.usernameService = usernameService;
            inValue.Body.passwordService = passwordService;
            inValue.Body.Pattern = Pattern;
            inValue.Body.Serial = Serial;
            inValue.Body.DateFrom = DateFrom;
            inValue.Body.DateTo = DateTo;
            GetInForPublishComResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetInForPublishCom(inValue);
            return retVal.Body.GetInForPublishComResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendAgainEmailServResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendAgainEmailServ(SendAgainEmailServRequest request) {
            return base.Channel.SendAgainEmailServ(request);
        }
        
        public string SendAgainEmailServ(string Account, string ACpass, string username, 
                string password, string xmlDataInvoiceEmail, string hdPattern, string Serial) {
            SendAgainEmailServRequest inValue = new SendAgainEmailServRequest();
            inValue.Body = new SendAgainEmailServRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xmlDataInvoiceEmail = xmlDataInvoiceEmail;
            inValue.Body.hdPattern = hdPattern;
            inValue.Body.Serial = Serial;
            SendAgainEmailServResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendAgainEmailServ(inValue);
            return retVal.Body.SendAgainEmailServResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataInvHsmResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetDataInvHsm(GetDataInvHsmRequest request) {
            return base.Channel.GetDataInvHsm(request);
        }
        
        public string GetDataInvHsm(string Account, string ACpass, string pattern, 
                string serial, decimal no, decimal noNew, string publishDate, string arisingDate, 
                string serialO, int noO, int type, string key, int isUpdate) {
            GetDataInvHsmRequest inValue = new GetDataInvHsmRequest();
            inValue.Body = new GetDataInvHsmRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.no = no;
            inValue.Body.noNew = noNew;
            inValue.Body.publishDate = publishDate;
            inValue.Body.arisingDate = arisingDate;
            inValue.Body.serialO = serialO;
            inValue.Body.noO = noO;
            inValue.Body.type = type;
            inValue.Body.key = key;
            inValue.Body.isUpdate = isUpdate;
            GetDataInvHsmResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetDataInvHsm(inValue);
            return retVal.Body.GetDataInvHsmResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportAndPublishInvSignServiceResponse JaldeZa.ServiceReference1.PublishServiceSoap.ImportAndPublishInvSignService(ImportAndPublishInvSignServiceRequest request) {
            return base.Channel.ImportAndPublishInvSignService(request);
        }
        
        public string ImportAndPublishInvSignService(string Account, string ACpass, 
                string xmlInvData, string username, string password, int type, string invToken, 
                string pattern, string serial, int convert) {
            ImportAndPublishInvSignServiceRequest inValue = new ImportAndPublishInvSignServiceRequest();
            inValue.Body = new ImportAndPublishInvSignServiceRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.type = type;
            inValue.Body.invToken = invToken;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            ImportAndPublishInvSignServiceResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ImportAndPublishInvSignService(inValue);
            return retVal.Body.ImportAndPublishInvSignServiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMCCQThueByInvTokensResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetMCCQThueByInvTokens(GetMCCQThueByInvTokensRequest request) {
            return base.Channel.GetMCCQThueByInvTokens(request);
        }
        
        public string GetMCCQThueByInvTokens(string Account, string ACpass, 
                string username, string password, string invTokens) {
            GetMCCQThueByInvTokensRequest inValue = new GetMCCQThueByInvTokensRequest();
            inValue.Body = new GetMCCQThueByInvTokensRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.invTokens = invTokens;
            GetMCCQThueByInvTokensResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetMCCQThueByInvTokens(inValue);
            return retVal.Body.GetMCCQThueByInvTokensResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMCCQThueByFkeysResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetMCCQThueByFkeys(GetMCCQThueByFkeysRequest request) {
            return base.Channel.GetMCCQThueByFkeys(request);
        }
        
        public string GetMCCQThueByFkeys(string Account, string ACpass, string username, 
                string password, string pattern, string fkeys) {
            GetMCCQThueByFkeysRequest inValue = new GetMCCQThueByFkeysRequest();
            inValue.Body = new GetMCCQThueByFkeysRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.fkeys = fkeys;
            GetMCCQThueByFkeysResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetMCCQThueByFkeys(inValue);
            return retVal.Body.GetMCCQThueByFkeysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMCCQThueByInvTokensNoXMLSignResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetMCCQThueByInvTokensNoXMLSign(GetMCCQThueByInvTokensNoXMLSignRequest request) {
            return base.Channel.GetMCCQThueByInvTokensNoXMLSign(request);
        }
        
        public string GetMCCQThueByInvTokensNoXMLSign(string Account, string ACpass, 
                string username, string password, string invTokens) {
            GetMCCQThueByInvTokensNoXMLSignRequest inValue = new GetMCCQThueByInvTokensNoXMLSignRequest();
            inValue.Body = new GetMCCQThueByInvTokensNoXMLSignRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.invTokens = invTokens;
            GetMCCQThueByInvTokensNoXMLSignResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetMCCQThueByInvTokensNoXMLSign(inValue);
            return retVal.Body.GetMCCQThueByInvTokensNoXMLSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMCCQThueByFkeysNoXMLSignResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetMCCQThueByFkeysNoXMLSign(GetMCCQThueByFkeysNoXMLSignRequest request) {
            return base.Channel.GetMCCQThueByFkeysNoXMLSign(request);
        }
        
        public string GetMCCQThueByFkeysNoXMLSign(string Account, string ACpass, 
                string username, string password, string pattern, string fkeys) {
            GetMCCQThueByFkeysNoXMLSignRequest inValue = new GetMCCQThueByFkeysNoXMLSignRequest();
            inValue.Body = new GetMCCQThueByFkeysNoXMLSignRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.fkeys = fkeys;
            GetMCCQThueByFkeysNoXMLSignResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetMCCQThueByFkeysNoXMLSign(inValue);
            return retVal.Body.GetMCCQThueByFkeysNoXMLSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMCCQThueFromNoToNoResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetMCCQThueFromNoToNo(GetMCCQThueFromNoToNoRequest request) {
            return base.Channel.GetMCCQThueFromNoToNo(request);
        }
        
        public string GetMCCQThueFromNoToNo(string invFromNo, string invToNo, 
                string invPattern, string invSerial, bool isXMLData, string Account, string ACpass, 
                string userName, string userPass) {
            GetMCCQThueFromNoToNoRequest inValue = new GetMCCQThueFromNoToNoRequest();
            inValue.Body = new GetMCCQThueFromNoToNoRequestBody();
            inValue.Body.invFromNo = invFromNo;
            inValue.Body.invToNo = invToNo;
            inValue.Body.invPattern = invPattern;
            inValue.Body.invSerial = invSerial;
            inValue.Body.isXMLData = isXMLData;
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.userName = userName;
            inValue.Body.userPass = userPass;
            GetMCCQThueFromNoToNoResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetMCCQThueFromNoToNo(inValue);
            return retVal.Body.GetMCCQThueFromNoToNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvToCQTByFkeysResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvToCQTByFkeys(SendInvToCQTByFkeysRequest request) {
            return base.Channel.SendInvToCQTByFkeys(request);
        }
        
        public string SendInvToCQTByFkeys(string Account, string ACpass, string username, 
                string password, string pattern, string fkeys) {
            SendInvToCQTByFkeysRequest inValue = new SendInvToCQTByFkeysRequest();
            inValue.Body = new SendInvToCQTByFkeysRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.fkeys = fkeys;
            SendInvToCQTByFkeysResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvToCQTByFkeys(inValue);
            return retVal.Body.SendInvToCQTByFkeysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvToCQTByInvTokensResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvToCQTByInvTokens(SendInvToCQTByInvTokensRequest request) {
            return base.Channel.SendInvToCQTByInvTokens(request);
        }
        
        public string SendInvToCQTByInvTokens(string Account, string ACpass, 
                string username, string password, string invTokens) {
            SendInvToCQTByInvTokensRequest inValue = new SendInvToCQTByInvTokensRequest();
            inValue.Body = new SendInvToCQTByInvTokensRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.invTokens = invTokens;
            SendInvToCQTByInvTokensResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvToCQTByInvTokens(inValue);
            return retVal.Body.SendInvToCQTByInvTokensResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvNoticeErrorsResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvNoticeErrors(SendInvNoticeErrorsRequest request) {
            return base.Channel.SendInvNoticeErrors(request);
        }
        
        public string SendInvNoticeErrors(string Account, string ACpass, string xml, 
                string username, string password, string pattern, int convert) {
            SendInvNoticeErrorsRequest inValue = new SendInvNoticeErrorsRequest();
            inValue.Body = new SendInvNoticeErrorsRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xml = xml;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.convert = convert;
            SendInvNoticeErrorsResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvNoticeErrors(inValue);
            return retVal.Body.SendInvNoticeErrorsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvErrorMTTResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvErrorMTT(SendInvErrorMTTRequest request) {
            return base.Channel.SendInvErrorMTT(request);
        }
        
        public string SendInvErrorMTT(string Account, string ACpass, string xml, 
                string username, string password, string serialCert, int convert) {
            SendInvErrorMTTRequest inValue = new SendInvErrorMTTRequest();
            inValue.Body = new SendInvErrorMTTRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xml = xml;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.convert = convert;
            SendInvErrorMTTResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvErrorMTT(inValue);
            return retVal.Body.SendInvErrorMTTResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHashInvNoticeErrorsResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetHashInvNoticeErrors(GetHashInvNoticeErrorsRequest request) {
            return base.Channel.GetHashInvNoticeErrors(request);
        }
        
        public string GetHashInvNoticeErrors(string Account, string ACpass, 
                string xml, string username, string password, string pattern, int convert, string serialCert) {
            GetHashInvNoticeErrorsRequest inValue = new GetHashInvNoticeErrorsRequest();
            inValue.Body = new GetHashInvNoticeErrorsRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xml = xml;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.convert = convert;
            inValue.Body.serialCert = serialCert;
            GetHashInvNoticeErrorsResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetHashInvNoticeErrors(inValue);
            return retVal.Body.GetHashInvNoticeErrorsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHashInvErrorMTTWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetHashInvErrorMTTWithToken(GetHashInvErrorMTTWithTokenRequest request) {
            return base.Channel.GetHashInvErrorMTTWithToken(request);
        }
        
        public string GetHashInvErrorMTTWithToken(string Account, string ACpass, 
                string xml, string username, string password, string serialCert, int convert) {
            GetHashInvErrorMTTWithTokenRequest inValue = new GetHashInvErrorMTTWithTokenRequest();
            inValue.Body = new GetHashInvErrorMTTWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xml = xml;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.convert = convert;
            GetHashInvErrorMTTWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetHashInvErrorMTTWithToken(inValue);
            return retVal.Body.GetHashInvErrorMTTWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHashInvNoticeErrorsWithSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetHashInvNoticeErrorsWithSmartCA(GetHashInvNoticeErrorsWithSmartCARequest request) {
            return base.Channel.GetHashInvNoticeErrorsWithSmartCA(request);
        }
        
        public string GetHashInvNoticeErrorsWithSmartCA(string Account, string ACpass, 
                string xml, string username, string password, string serial, string pattern, 
                int convert) {
            GetHashInvNoticeErrorsWithSmartCARequest inValue = new GetHashInvNoticeErrorsWithSmartCARequest();
            inValue.Body = new GetHashInvNoticeErrorsWithSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xml = xml;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serial = serial;
            inValue.Body.pattern = pattern;
            inValue.Body.convert = convert;
            GetHashInvNoticeErrorsWithSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetHashInvNoticeErrorsWithSmartCA(inValue);
            return retVal.Body.GetHashInvNoticeErrorsWithSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHashInvErrorMTTWithSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetHashInvErrorMTTWithSmartCA(GetHashInvErrorMTTWithSmartCARequest request) {
            return base.Channel.GetHashInvErrorMTTWithSmartCA(request);
        }
        
        public string GetHashInvErrorMTTWithSmartCA(string Account, string ACpass, 
                string xml, string username, string password, string serialCert, int convert) {
            GetHashInvErrorMTTWithSmartCARequest inValue = new GetHashInvErrorMTTWithSmartCARequest();
            inValue.Body = new GetHashInvErrorMTTWithSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xml = xml;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.convert = convert;
            GetHashInvErrorMTTWithSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetHashInvErrorMTTWithSmartCA(inValue);
            return retVal.Body.GetHashInvErrorMTTWithSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvNoticeErrorsWithSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvNoticeErrorsWithSmartCA(SendInvNoticeErrorsWithSmartCARequest request) {
            return base.Channel.SendInvNoticeErrorsWithSmartCA(request);
        }
        
        public string SendInvNoticeErrorsWithSmartCA(string Account, string ACpass, 
                string username, string password, string xml) {
            SendInvNoticeErrorsWithSmartCARequest inValue = new SendInvNoticeErrorsWithSmartCARequest();
            inValue.Body = new SendInvNoticeErrorsWithSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xml = xml;
            SendInvNoticeErrorsWithSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvNoticeErrorsWithSmartCA(inValue);
            return retVal.Body.SendInvNoticeErrorsWithSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvErrorMTTWithSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvErrorMTTWithSmartCA(SendInvErrorMTTWithSmartCARequest request) {
            return base.Channel.SendInvErrorMTTWithSmartCA(request);
        }
        
        public string SendInvErrorMTTWithSmartCA(string Account, string ACpass, 
                string username, string password, string xml) {
            SendInvErrorMTTWithSmartCARequest inValue = new SendInvErrorMTTWithSmartCARequest();
            inValue.Body = new SendInvErrorMTTWithSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xml = xml;
            SendInvErrorMTTWithSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvErrorMTTWithSmartCA(inValue);
            return retVal.Body.SendInvErrorMTTWithSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvNoticeErrorsWidthTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvNoticeErrorsWidthToken(SendInvNoticeErrorsWidthTokenRequest request) {
            return base.Channel.SendInvNoticeErrorsWidthToken(request);
        }
        
        public string SendInvNoticeErrorsWidthToken(string Account, string ACpass, 
                string username, string password, string xml) {
            SendInvNoticeErrorsWidthTokenRequest inValue = new SendInvNoticeErrorsWidthTokenRequest();
            inValue.Body = new SendInvNoticeErrorsWidthTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xml = xml;
            SendInvNoticeErrorsWidthTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvNoticeErrorsWidthToken(inValue);
            return retVal.Body.SendInvNoticeErrorsWidthTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendInvErrorMTTWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.SendInvErrorMTTWithToken(SendInvErrorMTTWithTokenRequest request) {
            return base.Channel.SendInvErrorMTTWithToken(request);
        }
        
        public string SendInvErrorMTTWithToken(string Account, string ACpass, 
                string username, string password, string xml) {
            SendInvErrorMTTWithTokenRequest inValue = new SendInvErrorMTTWithTokenRequest();
            inValue.Body = new SendInvErrorMTTWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.xml = xml;
            SendInvErrorMTTWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).SendInvErrorMTTWithToken(inValue);
            return retVal.Body.SendInvErrorMTTWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HandleInvoiceErrorsResponse JaldeZa.ServiceReference1.PublishServiceSoap.HandleInvoiceErrors(HandleInvoiceErrorsRequest request) {
            return base.Channel.HandleInvoiceErrors(request);
        }
        
        public string HandleInvoiceErrors(string Account, string ACpass, 
                string username, string password, string mtd) {
            HandleInvoiceErrorsRequest inValue = new HandleInvoiceErrorsRequest();
            inValue.Body = new HandleInvoiceErrorsRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.mtd = mtd;
            HandleInvoiceErrorsResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).HandleInvoiceErrors(inValue);
            return retVal.Body.HandleInvoiceErrorsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReceivedInvoiceErrorsResponse JaldeZa.ServiceReference1.PublishServiceSoap.ReceivedInvoiceErrors(ReceivedInvoiceErrorsRequest request) {
            return base.Channel.ReceivedInvoiceErrors(request);
        }
        
        public string ReceivedInvoiceErrors(string Account, string ACpass, 
                string username, string password, string mtd) {
            ReceivedInvoiceErrorsRequest inValue = new ReceivedInvoiceErrorsRequest();
            inValue.Body = new ReceivedInvoiceErrorsRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.mtd = mtd;
            ReceivedInvoiceErrorsResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ReceivedInvoiceErrors(inValue);
            return retVal.Body.ReceivedInvoiceErrorsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHashInvSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetHashInvSmartCA(GetHashInvSmartCARequest request) {
            return base.Channel.GetHashInvSmartCA(request);
        }
        
        public string GetHashInvSmartCA(string Account, string ACpass, 
                string xmlInvData, string username, string password, string serialCert, int type, 
                string invToken, string pattern, string serial, int convert) {
            GetHashInvSmartCARequest inValue = new GetHashInvSmartCARequest();
            inValue.Body = new GetHashInvSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.type = type;
            inValue.Body.invToken = invToken;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            GetHashInvSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetHashInvSmartCA(inValue);
            return retVal.Body.GetHashInvSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishInvSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.PublishInvSmartCA(PublishInvSmartCARequest request) {
            return base.Channel.PublishInvSmartCA(request);
        }
        
        public string PublishInvSmartCA(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial) {
            PublishInvSmartCARequest inValue = new PublishInvSmartCARequest();
            inValue.Body = new PublishInvSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            PublishInvSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).PublishInvSmartCA(inValue);
            return retVal.Body.PublishInvSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCertificateResponse JaldeZa.ServiceReference1.PublishServiceSoap.UpdateCertificate(UpdateCertificateRequest request) {
            return base.Channel.UpdateCertificate(request);
        }
        
        public string UpdateCertificate(string Account, string ACpass, 
                string certinfo, string serialCert, int certType, int id) {
            UpdateCertificateRequest inValue = new UpdateCertificateRequest();
            inValue.Body = new UpdateCertificateRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.certinfo = certinfo;
            inValue.Body.serialCert = serialCert;
            inValue.Body.certType = certType;
            inValue.Body.id = id;
            UpdateCertificateResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).UpdateCertificate(inValue);
            return retVal.Body.UpdateCertificateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCertificateResponse JaldeZa.ServiceReference1.PublishServiceSoap.DeleteCertificate(DeleteCertificateRequest request) {
            return base.Channel.DeleteCertificate(request);
        }
        
        public string DeleteCertificate(string Account, string ACpass, int id) {
            DeleteCertificateRequest inValue = new DeleteCertificateRequest();
            inValue.Body = new DeleteCertificateRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.id = id;
            DeleteCertificateResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).DeleteCertificate(inValue);
            return retVal.Body.DeleteCertificateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCertificatesResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetCertificates(GetCertificatesRequest request) {
            return base.Channel.GetCertificates(request);
        }
        
        public string GetCertificates(string userName, string password) {
            GetCertificatesRequest inValue = new GetCertificatesRequest();
            inValue.Body = new GetCertificatesRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.password = password;
            GetCertificatesResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetCertificates(inValue);
            return retVal.Body.GetCertificatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterPublishResponse JaldeZa.ServiceReference1.PublishServiceSoap.RegisterPublish(RegisterPublishRequest request) {
            return base.Channel.RegisterPublish(request);
        }
        
        public string RegisterPublish(string Account, string ACpass, string xmlInvData, 
                string username, string password, int type) {
            RegisterPublishRequest inValue = new RegisterPublishRequest();
            inValue.Body = new RegisterPublishRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.type = type;
            RegisterPublishResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).RegisterPublish(inValue);
            return retVal.Body.RegisterPublishResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReceivedRegisterPublishResponse JaldeZa.ServiceReference1.PublishServiceSoap.ReceivedRegisterPublish(ReceivedRegisterPublishRequest request) {
            return base.Channel.ReceivedRegisterPublish(request);
        }
        
        public string ReceivedRegisterPublish(string Account, string ACpass, 
                string username, string password, string mtd) {
            ReceivedRegisterPublishRequest inValue = new ReceivedRegisterPublishRequest();
            inValue.Body = new ReceivedRegisterPublishRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.mtd = mtd;
            ReceivedRegisterPublishResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ReceivedRegisterPublish(inValue);
            return retVal.Body.ReceivedRegisterPublishResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterPublishInvoiceResponse JaldeZa.ServiceReference1.PublishServiceSoap.RegisterPublishInvoice(RegisterPublishInvoiceRequest request) {
            return base.Channel.RegisterPublishInvoice(request);
        }
        
        public string RegisterPublishInvoice(string Account, string ACpass, string username, 
                string password, string Pattern, string Type, string Serial, int Quantity) {
            RegisterPublishInvoiceRequest inValue = new RegisterPublishInvoiceRequest();
            inValue.Body = new RegisterPublishInvoiceRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.Pattern = Pattern;
            inValue.Body.Type = Type;
            inValue.Body.Serial = Serial;
            inValue.Body.Quantity = Quantity;
            RegisterPublishInvoiceResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).RegisterPublishInvoice(inValue);
            return retVal.Body.RegisterPublishInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelPublishInvoiceResponse JaldeZa.ServiceReference1.PublishServiceSoap.CancelPublishInvoice(CancelPublishInvoiceRequest request) {
            return base.Channel.CancelPublishInvoice(request);
        }
        
        public string CancelPublishInvoice(string Account, string ACpass, string username, 
                string password, string Pattern, string Serial) {
            CancelPublishInvoiceRequest inValue = new CancelPublishInvoiceRequest();
            inValue.Body = new CancelPublishInvoiceRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.Pattern = Pattern;
            inValue.Body.Serial = Serial;
            CancelPublishInvoiceResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).CancelPublishInvoice(inValue);
            return retVal.Body.CancelPublishInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemovePublishInvoiceResponse JaldeZa.ServiceReference1.PublishServiceSoap.RemovePublishInvoice(RemovePublishInvoiceRequest request) {
            return base.Channel.RemovePublishInvoice(request);
        }
        
        public string RemovePublishInvoice(string Account, string ACpass, string username, 
                string password, string Pattern, string Serial) {
            RemovePublishInvoiceRequest inValue = new RemovePublishInvoiceRequest();
            inValue.Body = new RemovePublishInvoiceRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.Pattern = Pattern;
            inValue.Body.Serial = Serial;
            RemovePublishInvoiceResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).RemovePublishInvoice(inValue);
            return retVal.Body.RemovePublishInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTransactionItemsResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetTransactionItems(GetTransactionItemsRequest request) {
            return base.Channel.GetTransactionItems(request);
        }
        
        public string GetTransactionItems(string username, string password, int status, 
                string mtdiep, string message, string fromDate, string toDate, string mltdiep, 
                string pattern, string serial, decimal invNo, int step, int pageIndex, int pageSize) {
            GetTransactionItemsRequest inValue = new GetTransactionItemsRequest();
            inValue.Body = new GetTransactionItemsRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.status = status;
            inValue.Body.mtdiep = mtdiep;
            inValue.Body.message = message;
            inValue.Body.fromDate = fromDate;
            inValue.Body.toDate = toDate;
            inValue.Body.mltdiep = mltdiep;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.invNo = invNo;
            inValue.Body.step = step;
            inValue.Body.pageIndex = pageIndex;
            inValue.Body.pageSize = pageSize;
            GetTransactionItemsResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetTransactionItems(inValue);
            return retVal.Body.GetTransactionItemsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTransactionDetailResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetTransactionDetail(GetTransactionDetailRequest request) {
            return base.Channel.GetTransactionDetail(request);
        }
        
        public string GetTransactionDetail(string username, string password, string mtd) {
            GetTransactionDetailRequest inValue = new GetTransactionDetailRequest();
            inValue.Body = new GetTransactionDetailRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.mtd = mtd;
            GetTransactionDetailResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetTransactionDetail(inValue);
            return retVal.Body.GetTransactionDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStepDetailResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetStepDetail(GetStepDetailRequest request) {
            return base.Channel.GetStepDetail(request);
        }
        
        public string GetStepDetail(string username, string password, string stepId, string mtd) {
            GetStepDetailRequest inValue = new GetStepDetailRequest();
            inValue.Body = new GetStepDetailRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.stepId = stepId;
            inValue.Body.mtd = mtd;
            GetStepDetailResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetStepDetail(inValue);
            return retVal.Body.GetStepDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResultsTransactionResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetResultsTransaction(GetResultsTransactionRequest request) {
            return base.Channel.GetResultsTransaction(request);
        }
        
        public string GetResultsTransaction(string username, string password, int Id, bool tranErr) {
            GetResultsTransactionRequest inValue = new GetResultsTransactionRequest();
            inValue.Body = new GetResultsTransactionRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.Id = Id;
            inValue.Body.tranErr = tranErr;
            GetResultsTransactionResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetResultsTransaction(inValue);
            return retVal.Body.GetResultsTransactionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportAndPublishCTTResponse JaldeZa.ServiceReference1.PublishServiceSoap.ImportAndPublishCTT(ImportAndPublishCTTRequest request) {
            return base.Channel.ImportAndPublishCTT(request);
        }
        
        public string ImportAndPublishCTT(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial, int convert) {
            ImportAndPublishCTTRequest inValue = new ImportAndPublishCTTRequest();
            inValue.Body = new ImportAndPublishCTTRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            ImportAndPublishCTTResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ImportAndPublishCTT(inValue);
            return retVal.Body.ImportAndPublishCTTResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHashCTTSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.GetHashCTTSmartCA(GetHashCTTSmartCARequest request) {
            return base.Channel.GetHashCTTSmartCA(request);
        }
        
        public string GetHashCTTSmartCA(string Account, string ACpass, 
                string xmlInvData, string username, string password, string serialCert, int type, 
                string invToken, string pattern, string serial, int convert) {
            GetHashCTTSmartCARequest inValue = new GetHashCTTSmartCARequest();
            inValue.Body = new GetHashCTTSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.type = type;
            inValue.Body.invToken = invToken;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            GetHashCTTSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).GetHashCTTSmartCA(inValue);
            return retVal.Body.GetHashCTTSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishCTTSmartCAResponse JaldeZa.ServiceReference1.PublishServiceSoap.PublishCTTSmartCA(PublishCTTSmartCARequest request) {
            return base.Channel.PublishCTTSmartCA(request);
        }
        
        public string PublishCTTSmartCA(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial) {
            PublishCTTSmartCARequest inValue = new PublishCTTSmartCARequest();
            inValue.Body = new PublishCTTSmartCARequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            PublishCTTSmartCAResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).PublishCTTSmartCA(inValue);
            return retVal.Body.PublishCTTSmartCAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHashCTTWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.getHashCTTWithToken(getHashCTTWithTokenRequest request) {
            return base.Channel.getHashCTTWithToken(request);
        }
        
        public string getHashCTTWithToken(string Account, string ACpass, 
                string xmlInvData, string username, string password, string serialCert, int type, 
                string invToken, string pattern, string serial, int convert) {
            getHashCTTWithTokenRequest inValue = new getHashCTTWithTokenRequest();
            inValue.Body = new getHashCTTWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.serialCert = serialCert;
            inValue.Body.type = type;
            inValue.Body.invToken = invToken;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            getHashCTTWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).getHashCTTWithToken(inValue);
            return retVal.Body.getHashCTTWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        publishCTTWithTokenResponse JaldeZa.ServiceReference1.PublishServiceSoap.publishCTTWithToken(publishCTTWithTokenRequest request) {
            return base.Channel.publishCTTWithToken(request);
        }
        
        public string publishCTTWithToken(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial) {
            publishCTTWithTokenRequest inValue = new publishCTTWithTokenRequest();
            inValue.Body = new publishCTTWithTokenRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            publishCTTWithTokenResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).publishCTTWithToken(inValue);
            return retVal.Body.publishCTTWithTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterPublishCTTResponse JaldeZa.ServiceReference1.PublishServiceSoap.RegisterPublishCTT(RegisterPublishCTTRequest request) {
            return base.Channel.RegisterPublishCTT(request);
        }
        
        public string RegisterPublishCTT(string Account, string ACpass, string xmlInvData, 
                string username, string password, int type, int version) {
            RegisterPublishCTTRequest inValue = new RegisterPublishCTTRequest();
            inValue.Body = new RegisterPublishCTTRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.type = type;
            inValue.Body.version = version;
            RegisterPublishCTTResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).RegisterPublishCTT(inValue);
            return retVal.Body.RegisterPublishCTTResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportAndPublishInvMTTResponse JaldeZa.ServiceReference1.PublishServiceSoap.ImportAndPublishInvMTT(ImportAndPublishInvMTTRequest request) {
            return base.Channel.ImportAndPublishInvMTT(request);
        }
        
        public string ImportAndPublishInvMTT(string Account, string ACpass, string xmlInvData, 
                string username, string password, string pattern, string serial, int convert) {
            ImportAndPublishInvMTTRequest inValue = new ImportAndPublishInvMTTRequest();
            inValue.Body = new ImportAndPublishInvMTTRequestBody();
            inValue.Body.Account = Account;
            inValue.Body.ACpass = ACpass;
            inValue.Body.xmlInvData = xmlInvData;
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.pattern = pattern;
            inValue.Body.serial = serial;
            inValue.Body.convert = convert;
            ImportAndPublishInvMTTResponse retVal = ((JaldeZa.ServiceReference1.PublishServiceSoap)(this)).ImportAndPublishInvMTT(inValue);
            return retVal.Body.ImportAndPublishInvMTTResult;
        }
    }
}
