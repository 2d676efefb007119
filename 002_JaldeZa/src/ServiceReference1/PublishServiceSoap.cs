namespace JaldeZa.ServiceReference1 {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.PublishServiceSoap")]
    public interface PublishServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (ImportAndPublishInvRequest) of message ImportAndPublishInvRequest does not match the default value (ImportAndPublishInv)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportAndPublishInv", ReplyAction="*")]
        JaldeZa.ServiceReference1.ImportAndPublishInvResponse ImportAndPublishInv(JaldeZa.ServiceReference1.ImportAndPublishInvRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ImportAndPublishAssignedNoRequest) of message ImportAndPublishAssignedNoRequest does not match the default value (ImportAndPublishAssignedNo)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportAndPublishAssignedNo", ReplyAction="*")]
        JaldeZa.ServiceReference1.ImportAndPublishAssignedNoResponse ImportAndPublishAssignedNo(JaldeZa.ServiceReference1.ImportAndPublishAssignedNoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ImportInvRequest) of message ImportInvRequest does not match the default value (ImportInv)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportInv", ReplyAction="*")]
        JaldeZa.ServiceReference1.ImportInvResponse ImportInv(JaldeZa.ServiceReference1.ImportInvRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ImportInvByPatternRequest) of message ImportInvByPatternRequest does not match the default value (ImportInvByPattern)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportInvByPattern", ReplyAction="*")]
        JaldeZa.ServiceReference1.ImportInvByPatternResponse ImportInvByPattern(JaldeZa.ServiceReference1.ImportInvByPatternRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deleteInvoiceByFkeyRequest) of message deleteInvoiceByFkeyRequest does not match the default value (deleteInvoiceByFkey)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/deleteInvoiceByFkey", ReplyAction="*")]
        JaldeZa.ServiceReference1.deleteInvoiceByFkeyResponse deleteInvoiceByFkey(JaldeZa.ServiceReference1.deleteInvoiceByFkeyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetInvDataByFkeyRequest) of message GetInvDataByFkeyRequest does not match the default value (GetInvDataByFkey)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvDataByFkey", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetInvDataByFkeyResponse GetInvDataByFkey(JaldeZa.ServiceReference1.GetInvDataByFkeyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (deleteInvoiceByIDRequest) of message deleteInvoiceByIDRequest does not match the default value (deleteInvoiceByID)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/deleteInvoiceByID", ReplyAction="*")]
        JaldeZa.ServiceReference1.deleteInvoiceByIDResponse deleteInvoiceByID(JaldeZa.ServiceReference1.deleteInvoiceByIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (publishInvRequest) of message publishInvRequest does not match the default value (publishInv)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/publishInv", ReplyAction="*")]
        JaldeZa.ServiceReference1.publishInvResponse publishInv(JaldeZa.ServiceReference1.publishInvRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PrintNoticeInvErrorRequest) of message PrintNoticeInvErrorRequest does not match the default value (PrintNoticeInvError)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PrintNoticeInvError", ReplyAction="*")]
        JaldeZa.ServiceReference1.PrintNoticeInvErrorResponse PrintNoticeInvError(JaldeZa.ServiceReference1.PrintNoticeInvErrorRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PublishInvFkeyRequest) of message PublishInvFkeyRequest does not match the default value (PublishInvFkey)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishInvFkey", ReplyAction="*")]
        JaldeZa.ServiceReference1.PublishInvFkeyResponse PublishInvFkey(JaldeZa.ServiceReference1.PublishInvFkeyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PublishInvByDateRequest) of message PublishInvByDateRequest does not match the default value (PublishInvByDate)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishInvByDate", ReplyAction="*")]
        JaldeZa.ServiceReference1.PublishInvByDateResponse PublishInvByDate(JaldeZa.ServiceReference1.PublishInvByDateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateCusRequest) of message UpdateCusRequest does not match the default value (UpdateCus)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateCus", ReplyAction="*")]
        JaldeZa.ServiceReference1.UpdateCusResponse UpdateCus(JaldeZa.ServiceReference1.UpdateCusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (setCusCertRequest) of message setCusCertRequest does not match the default value (setCusCert)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setCusCert", ReplyAction="*")]
        JaldeZa.ServiceReference1.setCusCertResponse setCusCert(JaldeZa.ServiceReference1.setCusCertRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCertInfoRequest) of message GetCertInfoRequest does not match the default value (GetCertInfo)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertInfo", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetCertInfoResponse GetCertInfo(JaldeZa.ServiceReference1.GetCertInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncInfomationRequest) of message syncInfomationRequest does not match the default value (syncInfomation)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncInfomation", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncInfomationResponse syncInfomation(JaldeZa.ServiceReference1.syncInfomationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SignInRequest) of message SignInRequest does not match the default value (SignIn)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SignIn", ReplyAction="*")]
        JaldeZa.ServiceReference1.SignInResponse SignIn(JaldeZa.ServiceReference1.SignInRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (resetPasswordRequest) of message resetPasswordRequest does not match the default value (resetPassword)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/resetPassword", ReplyAction="*")]
        JaldeZa.ServiceReference1.resetPasswordResponse resetPassword(JaldeZa.ServiceReference1.resetPasswordRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AppClientSyncInfoSystemRequest) of message AppClientSyncInfoSystemRequest does not match the default value (AppClientSyncInfoSystem)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AppClientSyncInfoSystem", ReplyAction="*")]
        JaldeZa.ServiceReference1.AppClientSyncInfoSystemResponse AppClientSyncInfoSystem(JaldeZa.ServiceReference1.AppClientSyncInfoSystemRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCurrentNoRequest) of message getCurrentNoRequest does not match the default value (getCurrentNo)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCurrentNo", ReplyAction="*")]
        JaldeZa.ServiceReference1.getCurrentNoResponse getCurrentNo(JaldeZa.ServiceReference1.getCurrentNoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncClientInvRequest) of message syncClientInvRequest does not match the default value (syncClientInv)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncClientInv", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncClientInvResponse syncClientInv(JaldeZa.ServiceReference1.syncClientInvRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (updateInvoiceRequest) of message updateInvoiceRequest does not match the default value (updateInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/updateInvoice", ReplyAction="*")]
        JaldeZa.ServiceReference1.updateInvoiceResponse updateInvoice(JaldeZa.ServiceReference1.updateInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncDecisionRequest) of message syncDecisionRequest does not match the default value (syncDecision)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncDecision", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncDecisionResponse syncDecision(JaldeZa.ServiceReference1.syncDecisionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncPublishRequest) of message syncPublishRequest does not match the default value (syncPublish)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncPublish", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncPublishResponse syncPublish(JaldeZa.ServiceReference1.syncPublishRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetPublishInvRequest) of message GetPublishInvRequest does not match the default value (GetPublishInv)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPublishInv", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetPublishInvResponse GetPublishInv(JaldeZa.ServiceReference1.GetPublishInvRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncInvCancelRequest) of message syncInvCancelRequest does not match the default value (syncInvCancel)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncInvCancel", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncInvCancelResponse syncInvCancel(JaldeZa.ServiceReference1.syncInvCancelRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getDateTimeServerRequest) of message getDateTimeServerRequest does not match the default value (getDateTimeServer)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getDateTimeServer", ReplyAction="*")]
        JaldeZa.ServiceReference1.getDateTimeServerResponse getDateTimeServer(JaldeZa.ServiceReference1.getDateTimeServerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncClientInvoiceCancelRequest) of message syncClientInvoiceCancelRequest does not match the default value (syncClientInvoiceCancel)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncClientInvoiceCancel", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncClientInvoiceCancelResponse syncClientInvoiceCancel(JaldeZa.ServiceReference1.syncClientInvoiceCancelRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ConvertForVerifyRequest) of message ConvertForVerifyRequest does not match the default value (ConvertForVerify)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConvertForVerify", ReplyAction="*")]
        JaldeZa.ServiceReference1.ConvertForVerifyResponse ConvertForVerify(JaldeZa.ServiceReference1.ConvertForVerifyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendEmailRequest) of message sendEmailRequest does not match the default value (sendEmail)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/sendEmail", ReplyAction="*")]
        JaldeZa.ServiceReference1.sendEmailResponse sendEmail(JaldeZa.ServiceReference1.sendEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncCertRequest) of message syncCertRequest does not match the default value (syncCert)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncCert", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncCertResponse syncCert(JaldeZa.ServiceReference1.syncCertRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncInvoicev2Request) of message syncInvoicev2Request does not match the default value (syncInvoicev2)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncInvoicev2", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncInvoicev2Response syncInvoicev2(JaldeZa.ServiceReference1.syncInvoicev2Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (syncInvoiceRequest) of message syncInvoiceRequest does not match the default value (syncInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/syncInvoice", ReplyAction="*")]
        JaldeZa.ServiceReference1.syncInvoiceResponse syncInvoice(JaldeZa.ServiceReference1.syncInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetSingleInvoiceRequest) of message GetSingleInvoiceRequest does not match the default value (GetSingleInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSingleInvoice", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetSingleInvoiceResponse GetSingleInvoice(JaldeZa.ServiceReference1.GetSingleInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PaymentForVerifyRequest) of message PaymentForVerifyRequest does not match the default value (PaymentForVerify)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PaymentForVerify", ReplyAction="*")]
        JaldeZa.ServiceReference1.PaymentForVerifyResponse PaymentForVerify(JaldeZa.ServiceReference1.PaymentForVerifyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendEmailAgainRequest) of message sendEmailAgainRequest does not match the default value (sendEmailAgain)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/sendEmailAgain", ReplyAction="*")]
        JaldeZa.ServiceReference1.sendEmailAgainResponse sendEmailAgain(JaldeZa.ServiceReference1.sendEmailAgainRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getHashInvWithTokenRequest) of message getHashInvWithTokenRequest does not match the default value (getHashInvWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getHashInvWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.getHashInvWithTokenResponse getHashInvWithToken(JaldeZa.ServiceReference1.getHashInvWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (publishInvWithTokenRequest) of message publishInvWithTokenRequest does not match the default value (publishInvWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/publishInvWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.publishInvWithTokenResponse publishInvWithToken(JaldeZa.ServiceReference1.publishInvWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AdjustReplaceInvWithTokenRequest) of message AdjustReplaceInvWithTokenRequest does not match the default value (AdjustReplaceInvWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AdjustReplaceInvWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.AdjustReplaceInvWithTokenResponse AdjustReplaceInvWithToken(JaldeZa.ServiceReference1.AdjustReplaceInvWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CancelInvoiceWithTokenRequest) of message CancelInvoiceWithTokenRequest does not match the default value (CancelInvoiceWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoiceWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.CancelInvoiceWithTokenResponse CancelInvoiceWithToken(JaldeZa.ServiceReference1.CancelInvoiceWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (rolBackWithTokenRequest) of message rolBackWithTokenRequest does not match the default value (rolBackWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/rolBackWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.rolBackWithTokenResponse rolBackWithToken(JaldeZa.ServiceReference1.rolBackWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importCertWithTokenRequest) of message importCertWithTokenRequest does not match the default value (importCertWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/importCertWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.importCertWithTokenResponse importCertWithToken(JaldeZa.ServiceReference1.importCertWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getStatusInvRequest) of message getStatusInvRequest does not match the default value (getStatusInv)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getStatusInv", ReplyAction="*")]
        JaldeZa.ServiceReference1.getStatusInvResponse getStatusInv(JaldeZa.ServiceReference1.getStatusInvRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getHashInvRequest) of message getHashInvRequest does not match the default value (getHashInv)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getHashInv", ReplyAction="*")]
        JaldeZa.ServiceReference1.getHashInvResponse getHashInv(JaldeZa.ServiceReference1.getHashInvRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetInvoiceByFkeyRequest) of message GetInvoiceByFkeyRequest does not match the default value (GetInvoiceByFkey)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceByFkey", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetInvoiceByFkeyResponse GetInvoiceByFkey(JaldeZa.ServiceReference1.GetInvoiceByFkeyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetInvoiceByFkeysRequest) of message GetInvoiceByFkeysRequest does not match the default value (GetInvoiceByFkeys)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceByFkeys", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetInvoiceByFkeysResponse GetInvoiceByFkeys(JaldeZa.ServiceReference1.GetInvoiceByFkeysRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetInForPublishComRequest) of message GetInForPublishComRequest does not match the default value (GetInForPublishCom)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInForPublishCom", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetInForPublishComResponse GetInForPublishCom(JaldeZa.ServiceReference1.GetInForPublishComRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendAgainEmailServRequest) of message SendAgainEmailServRequest does not match the default value (SendAgainEmailServ)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendAgainEmailServ", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendAgainEmailServResponse SendAgainEmailServ(JaldeZa.ServiceReference1.SendAgainEmailServRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetDataInvHsmRequest) of message GetDataInvHsmRequest does not match the default value (GetDataInvHsm)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDataInvHsm", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetDataInvHsmResponse GetDataInvHsm(JaldeZa.ServiceReference1.GetDataInvHsmRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ImportAndPublishInvSignServiceRequest) of message ImportAndPublishInvSignServiceRequest does not match the default value (ImportAndPublishInvSignService)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportAndPublishInvSignService", ReplyAction="*")]
        JaldeZa.ServiceReference1.ImportAndPublishInvSignServiceResponse ImportAndPublishInvSignService(JaldeZa.ServiceReference1.ImportAndPublishInvSignServiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMCCQThueByInvTokensRequest) of message GetMCCQThueByInvTokensRequest does not match the default value (GetMCCQThueByInvTokens)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMCCQThueByInvTokens", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetMCCQThueByInvTokensResponse GetMCCQThueByInvTokens(JaldeZa.ServiceReference1.GetMCCQThueByInvTokensRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMCCQThueByFkeysRequest) of message GetMCCQThueByFkeysRequest does not match the default value (GetMCCQThueByFkeys)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMCCQThueByFkeys", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetMCCQThueByFkeysResponse GetMCCQThueByFkeys(JaldeZa.ServiceReference1.GetMCCQThueByFkeysRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMCCQThueByInvTokensNoXMLSignRequest) of message GetMCCQThueByInvTokensNoXMLSignRequest does not match the default value (GetMCCQThueByInvTokensNoXMLSign)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMCCQThueByInvTokensNoXMLSign", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetMCCQThueByInvTokensNoXMLSignResponse GetMCCQThueByInvTokensNoXMLSign(JaldeZa.ServiceReference1.GetMCCQThueByInvTokensNoXMLSignRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMCCQThueByFkeysNoXMLSignRequest) of message GetMCCQThueByFkeysNoXMLSignRequest does not match the default value (GetMCCQThueByFkeysNoXMLSign)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMCCQThueByFkeysNoXMLSign", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetMCCQThueByFkeysNoXMLSignResponse GetMCCQThueByFkeysNoXMLSign(JaldeZa.ServiceReference1.GetMCCQThueByFkeysNoXMLSignRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMCCQThueFromNoToNoRequest) of message GetMCCQThueFromNoToNoRequest does not match the default value (GetMCCQThueFromNoToNo)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMCCQThueFromNoToNo", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetMCCQThueFromNoToNoResponse GetMCCQThueFromNoToNo(JaldeZa.ServiceReference1.GetMCCQThueFromNoToNoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvToCQTByFkeysRequest) of message SendInvToCQTByFkeysRequest does not match the default value (SendInvToCQTByFkeys)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvToCQTByFkeys", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvToCQTByFkeysResponse SendInvToCQTByFkeys(JaldeZa.ServiceReference1.SendInvToCQTByFkeysRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvToCQTByInvTokensRequest) of message SendInvToCQTByInvTokensRequest does not match the default value (SendInvToCQTByInvTokens)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvToCQTByInvTokens", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvToCQTByInvTokensResponse SendInvToCQTByInvTokens(JaldeZa.ServiceReference1.SendInvToCQTByInvTokensRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvNoticeErrorsRequest) of message SendInvNoticeErrorsRequest does not match the default value (SendInvNoticeErrors)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvNoticeErrors", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvNoticeErrorsResponse SendInvNoticeErrors(JaldeZa.ServiceReference1.SendInvNoticeErrorsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvErrorMTTRequest) of message SendInvErrorMTTRequest does not match the default value (SendInvErrorMTT)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvErrorMTT", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvErrorMTTResponse SendInvErrorMTT(JaldeZa.ServiceReference1.SendInvErrorMTTRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetHashInvNoticeErrorsRequest) of message GetHashInvNoticeErrorsRequest does not match the default value (GetHashInvNoticeErrors)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashInvNoticeErrors", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetHashInvNoticeErrorsResponse GetHashInvNoticeErrors(JaldeZa.ServiceReference1.GetHashInvNoticeErrorsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetHashInvErrorMTTWithTokenRequest) of message GetHashInvErrorMTTWithTokenRequest does not match the default value (GetHashInvErrorMTTWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashInvErrorMTTWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetHashInvErrorMTTWithTokenResponse GetHashInvErrorMTTWithToken(JaldeZa.ServiceReference1.GetHashInvErrorMTTWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetHashInvNoticeErrorsWithSmartCARequest) of message GetHashInvNoticeErrorsWithSmartCARequest does not match the default value (GetHashInvNoticeErrorsWithSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashInvNoticeErrorsWithSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetHashInvNoticeErrorsWithSmartCAResponse GetHashInvNoticeErrorsWithSmartCA(JaldeZa.ServiceReference1.GetHashInvNoticeErrorsWithSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetHashInvErrorMTTWithSmartCARequest) of message GetHashInvErrorMTTWithSmartCARequest does not match the default value (GetHashInvErrorMTTWithSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashInvErrorMTTWithSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetHashInvErrorMTTWithSmartCAResponse GetHashInvErrorMTTWithSmartCA(JaldeZa.ServiceReference1.GetHashInvErrorMTTWithSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvNoticeErrorsWithSmartCARequest) of message SendInvNoticeErrorsWithSmartCARequest does not match the default value (SendInvNoticeErrorsWithSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvNoticeErrorsWithSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvNoticeErrorsWithSmartCAResponse SendInvNoticeErrorsWithSmartCA(JaldeZa.ServiceReference1.SendInvNoticeErrorsWithSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvErrorMTTWithSmartCARequest) of message SendInvErrorMTTWithSmartCARequest does not match the default value (SendInvErrorMTTWithSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvErrorMTTWithSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvErrorMTTWithSmartCAResponse SendInvErrorMTTWithSmartCA(JaldeZa.ServiceReference1.SendInvErrorMTTWithSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvNoticeErrorsWidthTokenRequest) of message SendInvNoticeErrorsWidthTokenRequest does not match the default value (SendInvNoticeErrorsWidthToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvNoticeErrorsWidthToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvNoticeErrorsWidthTokenResponse SendInvNoticeErrorsWidthToken(JaldeZa.ServiceReference1.SendInvNoticeErrorsWidthTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendInvErrorMTTWithTokenRequest) of message SendInvErrorMTTWithTokenRequest does not match the default value (SendInvErrorMTTWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvErrorMTTWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.SendInvErrorMTTWithTokenResponse SendInvErrorMTTWithToken(JaldeZa.ServiceReference1.SendInvErrorMTTWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (HandleInvoiceErrorsRequest) of message HandleInvoiceErrorsRequest does not match the default value (HandleInvoiceErrors)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HandleInvoiceErrors", ReplyAction="*")]
        JaldeZa.ServiceReference1.HandleInvoiceErrorsResponse HandleInvoiceErrors(JaldeZa.ServiceReference1.HandleInvoiceErrorsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ReceivedInvoiceErrorsRequest) of message ReceivedInvoiceErrorsRequest does not match the default value (ReceivedInvoiceErrors)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReceivedInvoiceErrors", ReplyAction="*")]
        JaldeZa.ServiceReference1.ReceivedInvoiceErrorsResponse ReceivedInvoiceErrors(JaldeZa.ServiceReference1.ReceivedInvoiceErrorsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetHashInvSmartCARequest) of message GetHashInvSmartCARequest does not match the default value (GetHashInvSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashInvSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetHashInvSmartCAResponse GetHashInvSmartCA(JaldeZa.ServiceReference1.GetHashInvSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PublishInvSmartCARequest) of message PublishInvSmartCARequest does not match the default value (PublishInvSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishInvSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.PublishInvSmartCAResponse PublishInvSmartCA(JaldeZa.ServiceReference1.PublishInvSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateCertificateRequest) of message UpdateCertificateRequest does not match the default value (UpdateCertificate)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateCertificate", ReplyAction="*")]
        JaldeZa.ServiceReference1.UpdateCertificateResponse UpdateCertificate(JaldeZa.ServiceReference1.UpdateCertificateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteCertificateRequest) of message DeleteCertificateRequest does not match the default value (DeleteCertificate)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteCertificate", ReplyAction="*")]
        JaldeZa.ServiceReference1.DeleteCertificateResponse DeleteCertificate(JaldeZa.ServiceReference1.DeleteCertificateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCertificatesRequest) of message GetCertificatesRequest does not match the default value (GetCertificates)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertificates", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetCertificatesResponse GetCertificates(JaldeZa.ServiceReference1.GetCertificatesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RegisterPublishRequest) of message RegisterPublishRequest does not match the default value (RegisterPublish)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterPublish", ReplyAction="*")]
        JaldeZa.ServiceReference1.RegisterPublishResponse RegisterPublish(JaldeZa.ServiceReference1.RegisterPublishRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ReceivedRegisterPublishRequest) of message ReceivedRegisterPublishRequest does not match the default value (ReceivedRegisterPublish)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReceivedRegisterPublish", ReplyAction="*")]
        JaldeZa.ServiceReference1.ReceivedRegisterPublishResponse ReceivedRegisterPublish(JaldeZa.ServiceReference1.ReceivedRegisterPublishRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RegisterPublishInvoiceRequest) of message RegisterPublishInvoiceRequest does not match the default value (RegisterPublishInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterPublishInvoice", ReplyAction="*")]
        JaldeZa.ServiceReference1.RegisterPublishInvoiceResponse RegisterPublishInvoice(JaldeZa.ServiceReference1.RegisterPublishInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CancelPublishInvoiceRequest) of message CancelPublishInvoiceRequest does not match the default value (CancelPublishInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelPublishInvoice", ReplyAction="*")]
        JaldeZa.ServiceReference1.CancelPublishInvoiceResponse CancelPublishInvoice(JaldeZa.ServiceReference1.CancelPublishInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RemovePublishInvoiceRequest) of message RemovePublishInvoiceRequest does not match the default value (RemovePublishInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemovePublishInvoice", ReplyAction="*")]
        JaldeZa.ServiceReference1.RemovePublishInvoiceResponse RemovePublishInvoice(JaldeZa.ServiceReference1.RemovePublishInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetTransactionItemsRequest) of message GetTransactionItemsRequest does not match the default value (GetTransactionItems)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTransactionItems", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetTransactionItemsResponse GetTransactionItems(JaldeZa.ServiceReference1.GetTransactionItemsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetTransactionDetailRequest) of message GetTransactionDetailRequest does not match the default value (GetTransactionDetail)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTransactionDetail", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetTransactionDetailResponse GetTransactionDetail(JaldeZa.ServiceReference1.GetTransactionDetailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetStepDetailRequest) of message GetStepDetailRequest does not match the default value (GetStepDetail)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStepDetail", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetStepDetailResponse GetStepDetail(JaldeZa.ServiceReference1.GetStepDetailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetResultsTransactionRequest) of message GetResultsTransactionRequest does not match the default value (GetResultsTransaction)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetResultsTransaction", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetResultsTransactionResponse GetResultsTransaction(JaldeZa.ServiceReference1.GetResultsTransactionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ImportAndPublishCTTRequest) of message ImportAndPublishCTTRequest does not match the default value (ImportAndPublishCTT)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportAndPublishCTT", ReplyAction="*")]
        JaldeZa.ServiceReference1.ImportAndPublishCTTResponse ImportAndPublishCTT(JaldeZa.ServiceReference1.ImportAndPublishCTTRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetHashCTTSmartCARequest) of message GetHashCTTSmartCARequest does not match the default value (GetHashCTTSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashCTTSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.GetHashCTTSmartCAResponse GetHashCTTSmartCA(JaldeZa.ServiceReference1.GetHashCTTSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PublishCTTSmartCARequest) of message PublishCTTSmartCARequest does not match the default value (PublishCTTSmartCA)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishCTTSmartCA", ReplyAction="*")]
        JaldeZa.ServiceReference1.PublishCTTSmartCAResponse PublishCTTSmartCA(JaldeZa.ServiceReference1.PublishCTTSmartCARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getHashCTTWithTokenRequest) of message getHashCTTWithTokenRequest does not match the default value (getHashCTTWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getHashCTTWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.getHashCTTWithTokenResponse getHashCTTWithToken(JaldeZa.ServiceReference1.getHashCTTWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (publishCTTWithTokenRequest) of message publishCTTWithTokenRequest does not match the default value (publishCTTWithToken)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/publishCTTWithToken", ReplyAction="*")]
        JaldeZa.ServiceReference1.publishCTTWithTokenResponse publishCTTWithToken(JaldeZa.ServiceReference1.publishCTTWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RegisterPublishCTTRequest) of message RegisterPublishCTTRequest does not match the default value (RegisterPublishCTT)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterPublishCTT", ReplyAction="*")]
        JaldeZa.ServiceReference1.RegisterPublishCTTResponse RegisterPublishCTT(JaldeZa.ServiceReference1.RegisterPublishCTTRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ImportAndPublishInvMTTRequest) of message ImportAndPublishInvMTTRequest does not match the default value (ImportAndPublishInvMTT)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportAndPublishInvMTT", ReplyAction="*")]
        JaldeZa.ServiceReference1.ImportAndPublishInvMTTResponse ImportAndPublishInvMTT(JaldeZa.ServiceReference1.ImportAndPublishInvMTTRequest request);
    }
}
