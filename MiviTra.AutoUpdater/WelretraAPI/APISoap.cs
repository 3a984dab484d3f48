namespace MiviTra.AutoUpdater.WelretraAPI {
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="WelretraAPI.APISoap")]
    public interface APISoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetCount();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetCount", ReplyAction="*")]
        System.IAsyncResult BeginGetCount(System.AsyncCallback callback, object asyncState);
        
        int EndGetCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UserLogin(out string errMsg, out MiviTra.AutoUpdater.WelretraAPI.LoginInfo loginInfo, out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, string mobile, string password, string lockid, string clientVersion);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserLogin", ReplyAction="*")]
        System.IAsyncResult BeginUserLogin(string mobile, string password, string lockid, string clientVersion, System.AsyncCallback callback, object asyncState);
        
        bool EndUserLogin(out string errMsg, out MiviTra.AutoUpdater.WelretraAPI.LoginInfo loginInfo, out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginHeartBeat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LoginHeartBeat(out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, string token, System.Guid userid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginHeartBeat", ReplyAction="*")]
        System.IAsyncResult BeginLoginHeartBeat(string token, System.Guid userid, System.AsyncCallback callback, object asyncState);
        
        bool EndLoginHeartBeat(out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Register(out string errMsg, System.Guid cityID, string companyName, string name, string mobile, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Register", ReplyAction="*")]
        System.IAsyncResult BeginRegister(System.Guid cityID, string companyName, string name, string mobile, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndRegister(out string errMsg, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Loginout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Loginout(string token, System.Guid userid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Loginout", ReplyAction="*")]
        System.IAsyncResult BeginLoginout(string token, System.Guid userid, System.AsyncCallback callback, object asyncState);
        
        bool EndLoginout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Client_Sale_Collect_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Client_Sale_Collect_List(out int pageCount, out int totalCount, string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Client_Sale_Collect_List", ReplyAction="*")]
        System.IAsyncResult BeginClient_Sale_Collect_List(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndClient_Sale_Collect_List(out int pageCount, out int totalCount, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Client_Rent_Collect_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Client_Rent_Collect_List(out int pageCount, out int totalCount, string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Client_Rent_Collect_List", ReplyAction="*")]
        System.IAsyncResult BeginClient_Rent_Collect_List(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndClient_Rent_Collect_List(out int pageCount, out int totalCount, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Client_Sale_Collect_TelView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Client_Sale_Collect_TelView(out string errMsg, string token, System.Guid userid, System.Guid collectid, bool IsViewed);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Client_Sale_Collect_TelView", ReplyAction="*")]
        System.IAsyncResult BeginClient_Sale_Collect_TelView(string token, System.Guid userid, System.Guid collectid, bool IsViewed, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndClient_Sale_Collect_TelView(out string errMsg, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Client_Rent_Collect_TelView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Client_Rent_Collect_TelView(out string errMsg, string token, System.Guid userid, System.Guid collectid, bool IsViewed);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Client_Rent_Collect_TelView", ReplyAction="*")]
        System.IAsyncResult BeginClient_Rent_Collect_TelView(string token, System.Guid userid, System.Guid collectid, bool IsViewed, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataTable EndClient_Rent_Collect_TelView(out string errMsg, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCollectCouter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MiviTra.AutoUpdater.WelretraAPI.CollectCouter GetCollectCouter(string token, System.Guid userid, int minute);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetCollectCouter", ReplyAction="*")]
        System.IAsyncResult BeginGetCollectCouter(string token, System.Guid userid, int minute, System.AsyncCallback callback, object asyncState);
        
        MiviTra.AutoUpdater.WelretraAPI.CollectCouter EndGetCollectCouter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateImportCounter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdateImportCounter(out string errMsg, string token, System.Guid userid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UpdateImportCounter", ReplyAction="*")]
        System.IAsyncResult BeginUpdateImportCounter(string token, System.Guid userid, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateImportCounter(out string errMsg, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CollectVIPApply", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CollectVIPApply(out string errMsg, string token, System.Guid userid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CollectVIPApply", ReplyAction="*")]
        System.IAsyncResult BeginCollectVIPApply(string token, System.Guid userid, System.AsyncCallback callback, object asyncState);
        
        bool EndCollectVIPApply(out string errMsg, System.IAsyncResult result);
        
        // CODEGEN: 生成消息协定，因为操作 GetSyncDeleteList 有多个返回值。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSyncDeleteList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListResponse GetSyncDeleteList(MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetSyncDeleteList", ReplyAction="*")]
        System.IAsyncResult BeginGetSyncDeleteList(MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest request, System.AsyncCallback callback, object asyncState);
        
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListResponse EndGetSyncDeleteList(System.IAsyncResult result);
        
        // CODEGEN: 生成消息协定，因为操作 GetSyncDataSet 有多个返回值。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSyncDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetResponse GetSyncDataSet(MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetSyncDataSet", ReplyAction="*")]
        System.IAsyncResult BeginGetSyncDataSet(MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest request, System.AsyncCallback callback, object asyncState);
        
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetResponse EndGetSyncDataSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyncInsertFromLocal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SyncInsertFromLocal(string token, System.Guid userid, System.Data.DataTable dt);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SyncInsertFromLocal", ReplyAction="*")]
        System.IAsyncResult BeginSyncInsertFromLocal(string token, System.Guid userid, System.Data.DataTable dt, System.AsyncCallback callback, object asyncState);
        
        bool EndSyncInsertFromLocal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyncUpdateFromLocal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SyncUpdateFromLocal(string token, System.Guid userid, System.Data.DataTable dt, string keyName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SyncUpdateFromLocal", ReplyAction="*")]
        System.IAsyncResult BeginSyncUpdateFromLocal(string token, System.Guid userid, System.Data.DataTable dt, string keyName, System.AsyncCallback callback, object asyncState);
        
        bool EndSyncUpdateFromLocal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyncDeleteFromLocal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SyncDeleteFromLocal(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SyncDeleteFromLocal", ReplyAction="*")]
        System.IAsyncResult BeginSyncDeleteFromLocal(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue, System.AsyncCallback callback, object asyncState);
        
        bool EndSyncDeleteFromLocal(System.IAsyncResult result);
        
        // CODEGEN: 生成消息协定，因为操作 UploadImage 有多个返回值。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MiviTra.AutoUpdater.WelretraAPI.UploadImageResponse UploadImage(MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UploadImage", ReplyAction="*")]
        System.IAsyncResult BeginUploadImage(MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest request, System.AsyncCallback callback, object asyncState);
        
        MiviTra.AutoUpdater.WelretraAPI.UploadImageResponse EndUploadImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBatchSiteList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MiviTra.AutoUpdater.WelretraAPI.BatchSite[] GetBatchSiteList(string token, System.Guid userid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetBatchSiteList", ReplyAction="*")]
        System.IAsyncResult BeginGetBatchSiteList(string token, System.Guid userid, System.AsyncCallback callback, object asyncState);
        
        MiviTra.AutoUpdater.WelretraAPI.BatchSite[] EndGetBatchSiteList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastNoticeID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetLastNoticeID(string token, System.Guid userid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetLastNoticeID", ReplyAction="*")]
        System.IAsyncResult BeginGetLastNoticeID(string token, System.Guid userid, System.AsyncCallback callback, object asyncState);
        
        int EndGetLastNoticeID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetNoticeIsRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetNoticeIsRead(string token, System.Guid userid, int noticeid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetNoticeIsRead", ReplyAction="*")]
        System.IAsyncResult BeginSetNoticeIsRead(string token, System.Guid userid, int noticeid, System.AsyncCallback callback, object asyncState);
        
        bool EndSetNoticeIsRead(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSoftUpdater", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MiviTra.AutoUpdater.WelretraAPI.SoftUpdater GetSoftUpdater();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetSoftUpdater", ReplyAction="*")]
        System.IAsyncResult BeginGetSoftUpdater(System.AsyncCallback callback, object asyncState);
        
        MiviTra.AutoUpdater.WelretraAPI.SoftUpdater EndGetSoftUpdater(System.IAsyncResult result);
    }
}
