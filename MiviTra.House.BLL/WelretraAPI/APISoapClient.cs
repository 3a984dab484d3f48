namespace MiviTra.House.BLL.WelretraAPI {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class APISoapClient : System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>, MiviTra.House.BLL.WelretraAPI.APISoap {
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetNowDateTimeDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetNowDateTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetNowDateTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetCountDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginUserLoginDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndUserLoginDelegate;
        
        private System.Threading.SendOrPostCallback onUserLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetMemberCurrentGradeDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetMemberCurrentGradeDelegate;
        
        private System.Threading.SendOrPostCallback onGetMemberCurrentGradeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginLoginHeartBeatDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndLoginHeartBeatDelegate;
        
        private System.Threading.SendOrPostCallback onLoginHeartBeatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginRegisterDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginExistMobileDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndExistMobileDelegate;
        
        private System.Threading.SendOrPostCallback onExistMobileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginChangePasswordDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndChangePasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangePasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginLoginoutDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndLoginoutDelegate;
        
        private System.Threading.SendOrPostCallback onLoginoutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginClient_Sale_Collect_ListDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndClient_Sale_Collect_ListDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Sale_Collect_ListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginClient_Rent_Collect_ListDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndClient_Rent_Collect_ListDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Rent_Collect_ListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginClient_Sale_Collect_ViewDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndClient_Sale_Collect_ViewDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Sale_Collect_ViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginClient_Rent_Collect_ViewDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndClient_Rent_Collect_ViewDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Rent_Collect_ViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginClient_Sale_Collect_TelViewDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndClient_Sale_Collect_TelViewDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Sale_Collect_TelViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginClient_Rent_Collect_TelViewDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndClient_Rent_Collect_TelViewDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Rent_Collect_TelViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginCollectHouseTagListDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndCollectHouseTagListDelegate;
        
        private System.Threading.SendOrPostCallback onCollectHouseTagListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginCollectHouseTagSetDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndCollectHouseTagSetDelegate;
        
        private System.Threading.SendOrPostCallback onCollectHouseTagSetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginCollectHouseTagClearDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndCollectHouseTagClearDelegate;
        
        private System.Threading.SendOrPostCallback onCollectHouseTagClearCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginCollectViewLogListDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndCollectViewLogListDelegate;
        
        private System.Threading.SendOrPostCallback onCollectViewLogListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginCollectImportListDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndCollectImportListDelegate;
        
        private System.Threading.SendOrPostCallback onCollectImportListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginCollectImportRemoveDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndCollectImportRemoveDelegate;
        
        private System.Threading.SendOrPostCallback onCollectImportRemoveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginUpdateImportCounterDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndUpdateImportCounterDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateImportCounterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetCollectCouterDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetCollectCouterDelegate;
        
        private System.Threading.SendOrPostCallback onGetCollectCouterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginCollectVIPApplyDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndCollectVIPApplyDelegate;
        
        private System.Threading.SendOrPostCallback onCollectVIPApplyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetSyncDeleteListDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetSyncDeleteListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDeleteListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetSyncDataSetForHouseDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetSyncDataSetForHouseDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDataSetForHouseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetSyncDataSetForSingleTableDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetSyncDataSetForSingleTableDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDataSetForSingleTableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetSyncDataSetDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetSyncDataSetDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDataSetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetSyncDataSetForLoginDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetSyncDataSetForLoginDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDataSetForLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetSyncDataSetForUserDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetSyncDataSetForUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDataSetForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginSyncInsertFromLocalDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndSyncInsertFromLocalDelegate;
        
        private System.Threading.SendOrPostCallback onSyncInsertFromLocalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginSyncUpdateFromLocalDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndSyncUpdateFromLocalDelegate;
        
        private System.Threading.SendOrPostCallback onSyncUpdateFromLocalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginSyncDeleteFromLocalForBatchDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndSyncDeleteFromLocalForBatchDelegate;
        
        private System.Threading.SendOrPostCallback onSyncDeleteFromLocalForBatchCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginSyncDeleteFromLocalDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndSyncDeleteFromLocalDelegate;
        
        private System.Threading.SendOrPostCallback onSyncDeleteFromLocalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetLastTimeHouseImageDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetLastTimeHouseImageDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastTimeHouseImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginUploadImageDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndUploadImageDelegate;
        
        private System.Threading.SendOrPostCallback onUploadImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetImageListNeededUploadDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetImageListNeededUploadDelegate;
        
        private System.Threading.SendOrPostCallback onGetImageListNeededUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginSyncDataFromClientDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndSyncDataFromClientDelegate;
        
        private System.Threading.SendOrPostCallback onSyncDataFromClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetBatchSiteListDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetBatchSiteListDelegate;
        
        private System.Threading.SendOrPostCallback onGetBatchSiteListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetLastNoticeIDDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetLastNoticeIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastNoticeIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginSetNoticeIsReadDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndSetNoticeIsReadDelegate;
        
        private System.Threading.SendOrPostCallback onSetNoticeIsReadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginGetSoftUpdaterDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndGetSoftUpdaterDelegate;
        
        private System.Threading.SendOrPostCallback onGetSoftUpdaterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginXmsAccountCheckDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndXmsAccountCheckDelegate;
        
        private System.Threading.SendOrPostCallback onXmsAccountCheckCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate onBeginXmsAccountBindDelegate;
        
        private System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate onEndXmsAccountBindDelegate;
        
        private System.Threading.SendOrPostCallback onXmsAccountBindCompletedDelegate;
        
        public APISoapClient() {
        }
        
        public APISoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public APISoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public APISoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public APISoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetNowDateTimeCompletedEventArgs> GetNowDateTimeCompleted;
        
        public event System.EventHandler<GetCountCompletedEventArgs> GetCountCompleted;
        
        public event System.EventHandler<UserLoginCompletedEventArgs> UserLoginCompleted;
        
        public event System.EventHandler<GetMemberCurrentGradeCompletedEventArgs> GetMemberCurrentGradeCompleted;
        
        public event System.EventHandler<LoginHeartBeatCompletedEventArgs> LoginHeartBeatCompleted;
        
        public event System.EventHandler<RegisterCompletedEventArgs> RegisterCompleted;
        
        public event System.EventHandler<ExistMobileCompletedEventArgs> ExistMobileCompleted;
        
        public event System.EventHandler<ChangePasswordCompletedEventArgs> ChangePasswordCompleted;
        
        public event System.EventHandler<LoginoutCompletedEventArgs> LoginoutCompleted;
        
        public event System.EventHandler<Client_Sale_Collect_ListCompletedEventArgs> Client_Sale_Collect_ListCompleted;
        
        public event System.EventHandler<Client_Rent_Collect_ListCompletedEventArgs> Client_Rent_Collect_ListCompleted;
        
        public event System.EventHandler<Client_Sale_Collect_ViewCompletedEventArgs> Client_Sale_Collect_ViewCompleted;
        
        public event System.EventHandler<Client_Rent_Collect_ViewCompletedEventArgs> Client_Rent_Collect_ViewCompleted;
        
        public event System.EventHandler<Client_Sale_Collect_TelViewCompletedEventArgs> Client_Sale_Collect_TelViewCompleted;
        
        public event System.EventHandler<Client_Rent_Collect_TelViewCompletedEventArgs> Client_Rent_Collect_TelViewCompleted;
        
        public event System.EventHandler<CollectHouseTagListCompletedEventArgs> CollectHouseTagListCompleted;
        
        public event System.EventHandler<CollectHouseTagSetCompletedEventArgs> CollectHouseTagSetCompleted;
        
        public event System.EventHandler<CollectHouseTagClearCompletedEventArgs> CollectHouseTagClearCompleted;
        
        public event System.EventHandler<CollectViewLogListCompletedEventArgs> CollectViewLogListCompleted;
        
        public event System.EventHandler<CollectImportListCompletedEventArgs> CollectImportListCompleted;
        
        public event System.EventHandler<CollectImportRemoveCompletedEventArgs> CollectImportRemoveCompleted;
        
        public event System.EventHandler<UpdateImportCounterCompletedEventArgs> UpdateImportCounterCompleted;
        
        public event System.EventHandler<GetCollectCouterCompletedEventArgs> GetCollectCouterCompleted;
        
        public event System.EventHandler<CollectVIPApplyCompletedEventArgs> CollectVIPApplyCompleted;
        
        public event System.EventHandler<GetSyncDeleteListCompletedEventArgs> GetSyncDeleteListCompleted;
        
        public event System.EventHandler<GetSyncDataSetForHouseCompletedEventArgs> GetSyncDataSetForHouseCompleted;
        
        public event System.EventHandler<GetSyncDataSetForSingleTableCompletedEventArgs> GetSyncDataSetForSingleTableCompleted;
        
        public event System.EventHandler<GetSyncDataSetCompletedEventArgs> GetSyncDataSetCompleted;
        
        public event System.EventHandler<GetSyncDataSetForLoginCompletedEventArgs> GetSyncDataSetForLoginCompleted;
        
        public event System.EventHandler<GetSyncDataSetForUserCompletedEventArgs> GetSyncDataSetForUserCompleted;
        
        public event System.EventHandler<SyncInsertFromLocalCompletedEventArgs> SyncInsertFromLocalCompleted;
        
        public event System.EventHandler<SyncUpdateFromLocalCompletedEventArgs> SyncUpdateFromLocalCompleted;
        
        public event System.EventHandler<SyncDeleteFromLocalForBatchCompletedEventArgs> SyncDeleteFromLocalForBatchCompleted;
        
        public event System.EventHandler<SyncDeleteFromLocalCompletedEventArgs> SyncDeleteFromLocalCompleted;
        
        public event System.EventHandler<GetLastTimeHouseImageCompletedEventArgs> GetLastTimeHouseImageCompleted;
        
        public event System.EventHandler<UploadImageCompletedEventArgs> UploadImageCompleted;
        
        public event System.EventHandler<GetImageListNeededUploadCompletedEventArgs> GetImageListNeededUploadCompleted;
        
        public event System.EventHandler<SyncDataFromClientCompletedEventArgs> SyncDataFromClientCompleted;
        
        public event System.EventHandler<GetBatchSiteListCompletedEventArgs> GetBatchSiteListCompleted;
        
        public event System.EventHandler<GetLastNoticeIDCompletedEventArgs> GetLastNoticeIDCompleted;
        
        public event System.EventHandler<SetNoticeIsReadCompletedEventArgs> SetNoticeIsReadCompleted;
        
        public event System.EventHandler<GetSoftUpdaterCompletedEventArgs> GetSoftUpdaterCompleted;
        
        public event System.EventHandler<XmsAccountCheckCompletedEventArgs> XmsAccountCheckCompleted;
        
        public event System.EventHandler<XmsAccountBindCompletedEventArgs> XmsAccountBindCompleted;
        
        public System.DateTime GetNowDateTime() {
            return base.Channel.GetNowDateTime();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNowDateTime(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNowDateTime(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndGetNowDateTime(System.IAsyncResult result) {
            return base.Channel.EndGetNowDateTime(result);
        }
        
        private System.IAsyncResult OnBeginGetNowDateTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetNowDateTime(callback, asyncState);
        }
        
        private object[] OnEndGetNowDateTime(System.IAsyncResult result) {
            System.DateTime retVal = this.EndGetNowDateTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNowDateTimeCompleted(object state) {
            if ((this.GetNowDateTimeCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNowDateTimeCompleted(this, new GetNowDateTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNowDateTimeAsync() {
            this.GetNowDateTimeAsync(null);
        }
        
        public void GetNowDateTimeAsync(object userState) {
            if ((this.onBeginGetNowDateTimeDelegate == null)) {
                this.onBeginGetNowDateTimeDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetNowDateTime);
            }
            if ((this.onEndGetNowDateTimeDelegate == null)) {
                this.onEndGetNowDateTimeDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetNowDateTime);
            }
            if ((this.onGetNowDateTimeCompletedDelegate == null)) {
                this.onGetNowDateTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNowDateTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetNowDateTimeDelegate, null, this.onEndGetNowDateTimeDelegate, this.onGetNowDateTimeCompletedDelegate, userState);
        }
        
        public int GetCount() {
            return base.Channel.GetCount();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCount(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetCount(System.IAsyncResult result) {
            return base.Channel.EndGetCount(result);
        }
        
        private System.IAsyncResult OnBeginGetCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetCount(callback, asyncState);
        }
        
        private object[] OnEndGetCount(System.IAsyncResult result) {
            int retVal = this.EndGetCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountCompleted(object state) {
            if ((this.GetCountCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountCompleted(this, new GetCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountAsync() {
            this.GetCountAsync(null);
        }
        
        public void GetCountAsync(object userState) {
            if ((this.onBeginGetCountDelegate == null)) {
                this.onBeginGetCountDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetCount);
            }
            if ((this.onEndGetCountDelegate == null)) {
                this.onEndGetCountDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetCount);
            }
            if ((this.onGetCountCompletedDelegate == null)) {
                this.onGetCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountDelegate, null, this.onEndGetCountDelegate, this.onGetCountCompletedDelegate, userState);
        }
        
        public bool UserLogin(out string errMsg, out string loginInfo, out string memberGrade, string mobile, string password, string lockid, string clientVersion, string computerID) {
            return base.Channel.UserLogin(out errMsg, out loginInfo, out memberGrade, mobile, password, lockid, clientVersion, computerID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUserLogin(string mobile, string password, string lockid, string clientVersion, string computerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserLogin(mobile, password, lockid, clientVersion, computerID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUserLogin(out string errMsg, out string loginInfo, out string memberGrade, System.IAsyncResult result) {
            return base.Channel.EndUserLogin(out errMsg, out loginInfo, out memberGrade, result);
        }
        
        private System.IAsyncResult OnBeginUserLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mobile = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string lockid = ((string)(inValues[2]));
            string clientVersion = ((string)(inValues[3]));
            string computerID = ((string)(inValues[4]));
            return this.BeginUserLogin(mobile, password, lockid, clientVersion, computerID, callback, asyncState);
        }
        
        private object[] OnEndUserLogin(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            string loginInfo = this.GetDefaultValueForInitialization<string>();
            string memberGrade = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndUserLogin(out errMsg, out loginInfo, out memberGrade, result);
            return new object[] {
                    errMsg,
                    loginInfo,
                    memberGrade,
                    retVal};
        }
        
        private void OnUserLoginCompleted(object state) {
            if ((this.UserLoginCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UserLoginCompleted(this, new UserLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserLoginAsync(string mobile, string password, string lockid, string clientVersion, string computerID) {
            this.UserLoginAsync(mobile, password, lockid, clientVersion, computerID, null);
        }
        
        public void UserLoginAsync(string mobile, string password, string lockid, string clientVersion, string computerID, object userState) {
            if ((this.onBeginUserLoginDelegate == null)) {
                this.onBeginUserLoginDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginUserLogin);
            }
            if ((this.onEndUserLoginDelegate == null)) {
                this.onEndUserLoginDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndUserLogin);
            }
            if ((this.onUserLoginCompletedDelegate == null)) {
                this.onUserLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserLoginCompleted);
            }
            base.InvokeAsync(this.onBeginUserLoginDelegate, new object[] {
                        mobile, password, lockid, clientVersion, computerID}, this.onEndUserLoginDelegate, this.onUserLoginCompletedDelegate, userState);
        }
        
        public string GetMemberCurrentGrade(string token, System.Guid userid) {
            return base.Channel.GetMemberCurrentGrade(token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMemberCurrentGrade(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMemberCurrentGrade(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetMemberCurrentGrade(System.IAsyncResult result) {
            return base.Channel.EndGetMemberCurrentGrade(result);
        }
        
        private System.IAsyncResult OnBeginGetMemberCurrentGrade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginGetMemberCurrentGrade(token, userid, callback, asyncState);
        }
        
        private object[] OnEndGetMemberCurrentGrade(System.IAsyncResult result) {
            string retVal = this.EndGetMemberCurrentGrade(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMemberCurrentGradeCompleted(object state) {
            if ((this.GetMemberCurrentGradeCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMemberCurrentGradeCompleted(this, new GetMemberCurrentGradeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMemberCurrentGradeAsync(string token, System.Guid userid) {
            this.GetMemberCurrentGradeAsync(token, userid, null);
        }
        
        public void GetMemberCurrentGradeAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginGetMemberCurrentGradeDelegate == null)) {
                this.onBeginGetMemberCurrentGradeDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetMemberCurrentGrade);
            }
            if ((this.onEndGetMemberCurrentGradeDelegate == null)) {
                this.onEndGetMemberCurrentGradeDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetMemberCurrentGrade);
            }
            if ((this.onGetMemberCurrentGradeCompletedDelegate == null)) {
                this.onGetMemberCurrentGradeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMemberCurrentGradeCompleted);
            }
            base.InvokeAsync(this.onBeginGetMemberCurrentGradeDelegate, new object[] {
                        token, userid}, this.onEndGetMemberCurrentGradeDelegate, this.onGetMemberCurrentGradeCompletedDelegate, userState);
        }
        
        public bool LoginHeartBeat(out string memberGrade, string token, System.Guid userid) {
            return base.Channel.LoginHeartBeat(out memberGrade, token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoginHeartBeat(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginHeartBeat(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndLoginHeartBeat(out string memberGrade, System.IAsyncResult result) {
            return base.Channel.EndLoginHeartBeat(out memberGrade, result);
        }
        
        private System.IAsyncResult OnBeginLoginHeartBeat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginLoginHeartBeat(token, userid, callback, asyncState);
        }
        
        private object[] OnEndLoginHeartBeat(System.IAsyncResult result) {
            string memberGrade = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndLoginHeartBeat(out memberGrade, result);
            return new object[] {
                    memberGrade,
                    retVal};
        }
        
        private void OnLoginHeartBeatCompleted(object state) {
            if ((this.LoginHeartBeatCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginHeartBeatCompleted(this, new LoginHeartBeatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginHeartBeatAsync(string token, System.Guid userid) {
            this.LoginHeartBeatAsync(token, userid, null);
        }
        
        public void LoginHeartBeatAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginLoginHeartBeatDelegate == null)) {
                this.onBeginLoginHeartBeatDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginLoginHeartBeat);
            }
            if ((this.onEndLoginHeartBeatDelegate == null)) {
                this.onEndLoginHeartBeatDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndLoginHeartBeat);
            }
            if ((this.onLoginHeartBeatCompletedDelegate == null)) {
                this.onLoginHeartBeatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginHeartBeatCompleted);
            }
            base.InvokeAsync(this.onBeginLoginHeartBeatDelegate, new object[] {
                        token, userid}, this.onEndLoginHeartBeatDelegate, this.onLoginHeartBeatCompletedDelegate, userState);
        }
        
        public bool Register(out string errMsg, System.Guid cityID, string companyName, string name, string mobile, string password) {
            return base.Channel.Register(out errMsg, cityID, companyName, name, mobile, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegister(System.Guid cityID, string companyName, string name, string mobile, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegister(cityID, companyName, name, mobile, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRegister(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndRegister(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginRegister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid cityID = ((System.Guid)(inValues[0]));
            string companyName = ((string)(inValues[1]));
            string name = ((string)(inValues[2]));
            string mobile = ((string)(inValues[3]));
            string password = ((string)(inValues[4]));
            return this.BeginRegister(cityID, companyName, name, mobile, password, callback, asyncState);
        }
        
        private object[] OnEndRegister(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndRegister(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnRegisterCompleted(object state) {
            if ((this.RegisterCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterCompleted(this, new RegisterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterAsync(System.Guid cityID, string companyName, string name, string mobile, string password) {
            this.RegisterAsync(cityID, companyName, name, mobile, password, null);
        }
        
        public void RegisterAsync(System.Guid cityID, string companyName, string name, string mobile, string password, object userState) {
            if ((this.onBeginRegisterDelegate == null)) {
                this.onBeginRegisterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginRegister);
            }
            if ((this.onEndRegisterDelegate == null)) {
                this.onEndRegisterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndRegister);
            }
            if ((this.onRegisterCompletedDelegate == null)) {
                this.onRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDelegate, new object[] {
                        cityID, companyName, name, mobile, password}, this.onEndRegisterDelegate, this.onRegisterCompletedDelegate, userState);
        }
        
        public bool ExistMobile(string token, System.Guid userid, string mobile) {
            return base.Channel.ExistMobile(token, userid, mobile);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExistMobile(string token, System.Guid userid, string mobile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistMobile(token, userid, mobile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndExistMobile(System.IAsyncResult result) {
            return base.Channel.EndExistMobile(result);
        }
        
        private System.IAsyncResult OnBeginExistMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string mobile = ((string)(inValues[2]));
            return this.BeginExistMobile(token, userid, mobile, callback, asyncState);
        }
        
        private object[] OnEndExistMobile(System.IAsyncResult result) {
            bool retVal = this.EndExistMobile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExistMobileCompleted(object state) {
            if ((this.ExistMobileCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ExistMobileCompleted(this, new ExistMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExistMobileAsync(string token, System.Guid userid, string mobile) {
            this.ExistMobileAsync(token, userid, mobile, null);
        }
        
        public void ExistMobileAsync(string token, System.Guid userid, string mobile, object userState) {
            if ((this.onBeginExistMobileDelegate == null)) {
                this.onBeginExistMobileDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginExistMobile);
            }
            if ((this.onEndExistMobileDelegate == null)) {
                this.onEndExistMobileDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndExistMobile);
            }
            if ((this.onExistMobileCompletedDelegate == null)) {
                this.onExistMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExistMobileCompleted);
            }
            base.InvokeAsync(this.onBeginExistMobileDelegate, new object[] {
                        token, userid, mobile}, this.onEndExistMobileDelegate, this.onExistMobileCompletedDelegate, userState);
        }
        
        public bool ChangePassword(string token, System.Guid userid, string oldPassword, string newPassword) {
            return base.Channel.ChangePassword(token, userid, oldPassword, newPassword);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangePassword(string token, System.Guid userid, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangePassword(token, userid, oldPassword, newPassword, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndChangePassword(System.IAsyncResult result) {
            return base.Channel.EndChangePassword(result);
        }
        
        private System.IAsyncResult OnBeginChangePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string oldPassword = ((string)(inValues[2]));
            string newPassword = ((string)(inValues[3]));
            return this.BeginChangePassword(token, userid, oldPassword, newPassword, callback, asyncState);
        }
        
        private object[] OnEndChangePassword(System.IAsyncResult result) {
            bool retVal = this.EndChangePassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChangePasswordCompleted(object state) {
            if ((this.ChangePasswordCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangePasswordAsync(string token, System.Guid userid, string oldPassword, string newPassword) {
            this.ChangePasswordAsync(token, userid, oldPassword, newPassword, null);
        }
        
        public void ChangePasswordAsync(string token, System.Guid userid, string oldPassword, string newPassword, object userState) {
            if ((this.onBeginChangePasswordDelegate == null)) {
                this.onBeginChangePasswordDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginChangePassword);
            }
            if ((this.onEndChangePasswordDelegate == null)) {
                this.onEndChangePasswordDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndChangePassword);
            }
            if ((this.onChangePasswordCompletedDelegate == null)) {
                this.onChangePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePasswordCompleted);
            }
            base.InvokeAsync(this.onBeginChangePasswordDelegate, new object[] {
                        token, userid, oldPassword, newPassword}, this.onEndChangePasswordDelegate, this.onChangePasswordCompletedDelegate, userState);
        }
        
        public bool Loginout(string token, System.Guid userid) {
            return base.Channel.Loginout(token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoginout(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginout(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndLoginout(System.IAsyncResult result) {
            return base.Channel.EndLoginout(result);
        }
        
        private System.IAsyncResult OnBeginLoginout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginLoginout(token, userid, callback, asyncState);
        }
        
        private object[] OnEndLoginout(System.IAsyncResult result) {
            bool retVal = this.EndLoginout(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginoutCompleted(object state) {
            if ((this.LoginoutCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginoutCompleted(this, new LoginoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginoutAsync(string token, System.Guid userid) {
            this.LoginoutAsync(token, userid, null);
        }
        
        public void LoginoutAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginLoginoutDelegate == null)) {
                this.onBeginLoginoutDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginLoginout);
            }
            if ((this.onEndLoginoutDelegate == null)) {
                this.onEndLoginoutDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndLoginout);
            }
            if ((this.onLoginoutCompletedDelegate == null)) {
                this.onLoginoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginoutCompleted);
            }
            base.InvokeAsync(this.onBeginLoginoutDelegate, new object[] {
                        token, userid}, this.onEndLoginoutDelegate, this.onLoginoutCompletedDelegate, userState);
        }
        
        public System.Data.DataTable Client_Sale_Collect_List(out int pageCount, out int totalCount, string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize) {
            return base.Channel.Client_Sale_Collect_List(out pageCount, out totalCount, token, userid, query, collectSet, orderby, pageIndex, pageSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Sale_Collect_List(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Sale_Collect_List(token, userid, query, collectSet, orderby, pageIndex, pageSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndClient_Sale_Collect_List(out int pageCount, out int totalCount, System.IAsyncResult result) {
            return base.Channel.EndClient_Sale_Collect_List(out pageCount, out totalCount, result);
        }
        
        private System.IAsyncResult OnBeginClient_Sale_Collect_List(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string query = ((string)(inValues[2]));
            string collectSet = ((string)(inValues[3]));
            string orderby = ((string)(inValues[4]));
            int pageIndex = ((int)(inValues[5]));
            int pageSize = ((int)(inValues[6]));
            return this.BeginClient_Sale_Collect_List(token, userid, query, collectSet, orderby, pageIndex, pageSize, callback, asyncState);
        }
        
        private object[] OnEndClient_Sale_Collect_List(System.IAsyncResult result) {
            int pageCount = this.GetDefaultValueForInitialization<int>();
            int totalCount = this.GetDefaultValueForInitialization<int>();
            System.Data.DataTable retVal = this.EndClient_Sale_Collect_List(out pageCount, out totalCount, result);
            return new object[] {
                    pageCount,
                    totalCount,
                    retVal};
        }
        
        private void OnClient_Sale_Collect_ListCompleted(object state) {
            if ((this.Client_Sale_Collect_ListCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Client_Sale_Collect_ListCompleted(this, new Client_Sale_Collect_ListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Sale_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize) {
            this.Client_Sale_Collect_ListAsync(token, userid, query, collectSet, orderby, pageIndex, pageSize, null);
        }
        
        public void Client_Sale_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, object userState) {
            if ((this.onBeginClient_Sale_Collect_ListDelegate == null)) {
                this.onBeginClient_Sale_Collect_ListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginClient_Sale_Collect_List);
            }
            if ((this.onEndClient_Sale_Collect_ListDelegate == null)) {
                this.onEndClient_Sale_Collect_ListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndClient_Sale_Collect_List);
            }
            if ((this.onClient_Sale_Collect_ListCompletedDelegate == null)) {
                this.onClient_Sale_Collect_ListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Sale_Collect_ListCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Sale_Collect_ListDelegate, new object[] {
                        token, userid, query, collectSet, orderby, pageIndex, pageSize}, this.onEndClient_Sale_Collect_ListDelegate, this.onClient_Sale_Collect_ListCompletedDelegate, userState);
        }
        
        public System.Data.DataTable Client_Rent_Collect_List(out int pageCount, out int totalCount, string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize) {
            return base.Channel.Client_Rent_Collect_List(out pageCount, out totalCount, token, userid, query, collectSet, orderby, pageIndex, pageSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Rent_Collect_List(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Rent_Collect_List(token, userid, query, collectSet, orderby, pageIndex, pageSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndClient_Rent_Collect_List(out int pageCount, out int totalCount, System.IAsyncResult result) {
            return base.Channel.EndClient_Rent_Collect_List(out pageCount, out totalCount, result);
        }
        
        private System.IAsyncResult OnBeginClient_Rent_Collect_List(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string query = ((string)(inValues[2]));
            string collectSet = ((string)(inValues[3]));
            string orderby = ((string)(inValues[4]));
            int pageIndex = ((int)(inValues[5]));
            int pageSize = ((int)(inValues[6]));
            return this.BeginClient_Rent_Collect_List(token, userid, query, collectSet, orderby, pageIndex, pageSize, callback, asyncState);
        }
        
        private object[] OnEndClient_Rent_Collect_List(System.IAsyncResult result) {
            int pageCount = this.GetDefaultValueForInitialization<int>();
            int totalCount = this.GetDefaultValueForInitialization<int>();
            System.Data.DataTable retVal = this.EndClient_Rent_Collect_List(out pageCount, out totalCount, result);
            return new object[] {
                    pageCount,
                    totalCount,
                    retVal};
        }
        
        private void OnClient_Rent_Collect_ListCompleted(object state) {
            if ((this.Client_Rent_Collect_ListCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Client_Rent_Collect_ListCompleted(this, new Client_Rent_Collect_ListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Rent_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize) {
            this.Client_Rent_Collect_ListAsync(token, userid, query, collectSet, orderby, pageIndex, pageSize, null);
        }
        
        public void Client_Rent_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, object userState) {
            if ((this.onBeginClient_Rent_Collect_ListDelegate == null)) {
                this.onBeginClient_Rent_Collect_ListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginClient_Rent_Collect_List);
            }
            if ((this.onEndClient_Rent_Collect_ListDelegate == null)) {
                this.onEndClient_Rent_Collect_ListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndClient_Rent_Collect_List);
            }
            if ((this.onClient_Rent_Collect_ListCompletedDelegate == null)) {
                this.onClient_Rent_Collect_ListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Rent_Collect_ListCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Rent_Collect_ListDelegate, new object[] {
                        token, userid, query, collectSet, orderby, pageIndex, pageSize}, this.onEndClient_Rent_Collect_ListDelegate, this.onClient_Rent_Collect_ListCompletedDelegate, userState);
        }
        
        public System.Data.DataTable Client_Sale_Collect_View(out string errMsg, string token, System.Guid userid, System.Guid collectid) {
            return base.Channel.Client_Sale_Collect_View(out errMsg, token, userid, collectid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Sale_Collect_View(string token, System.Guid userid, System.Guid collectid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Sale_Collect_View(token, userid, collectid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndClient_Sale_Collect_View(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndClient_Sale_Collect_View(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginClient_Sale_Collect_View(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            return this.BeginClient_Sale_Collect_View(token, userid, collectid, callback, asyncState);
        }
        
        private object[] OnEndClient_Sale_Collect_View(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            System.Data.DataTable retVal = this.EndClient_Sale_Collect_View(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnClient_Sale_Collect_ViewCompleted(object state) {
            if ((this.Client_Sale_Collect_ViewCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Client_Sale_Collect_ViewCompleted(this, new Client_Sale_Collect_ViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Sale_Collect_ViewAsync(string token, System.Guid userid, System.Guid collectid) {
            this.Client_Sale_Collect_ViewAsync(token, userid, collectid, null);
        }
        
        public void Client_Sale_Collect_ViewAsync(string token, System.Guid userid, System.Guid collectid, object userState) {
            if ((this.onBeginClient_Sale_Collect_ViewDelegate == null)) {
                this.onBeginClient_Sale_Collect_ViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginClient_Sale_Collect_View);
            }
            if ((this.onEndClient_Sale_Collect_ViewDelegate == null)) {
                this.onEndClient_Sale_Collect_ViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndClient_Sale_Collect_View);
            }
            if ((this.onClient_Sale_Collect_ViewCompletedDelegate == null)) {
                this.onClient_Sale_Collect_ViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Sale_Collect_ViewCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Sale_Collect_ViewDelegate, new object[] {
                        token, userid, collectid}, this.onEndClient_Sale_Collect_ViewDelegate, this.onClient_Sale_Collect_ViewCompletedDelegate, userState);
        }
        
        public System.Data.DataTable Client_Rent_Collect_View(out string errMsg, string token, System.Guid userid, System.Guid collectid) {
            return base.Channel.Client_Rent_Collect_View(out errMsg, token, userid, collectid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Rent_Collect_View(string token, System.Guid userid, System.Guid collectid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Rent_Collect_View(token, userid, collectid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndClient_Rent_Collect_View(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndClient_Rent_Collect_View(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginClient_Rent_Collect_View(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            return this.BeginClient_Rent_Collect_View(token, userid, collectid, callback, asyncState);
        }
        
        private object[] OnEndClient_Rent_Collect_View(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            System.Data.DataTable retVal = this.EndClient_Rent_Collect_View(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnClient_Rent_Collect_ViewCompleted(object state) {
            if ((this.Client_Rent_Collect_ViewCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Client_Rent_Collect_ViewCompleted(this, new Client_Rent_Collect_ViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Rent_Collect_ViewAsync(string token, System.Guid userid, System.Guid collectid) {
            this.Client_Rent_Collect_ViewAsync(token, userid, collectid, null);
        }
        
        public void Client_Rent_Collect_ViewAsync(string token, System.Guid userid, System.Guid collectid, object userState) {
            if ((this.onBeginClient_Rent_Collect_ViewDelegate == null)) {
                this.onBeginClient_Rent_Collect_ViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginClient_Rent_Collect_View);
            }
            if ((this.onEndClient_Rent_Collect_ViewDelegate == null)) {
                this.onEndClient_Rent_Collect_ViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndClient_Rent_Collect_View);
            }
            if ((this.onClient_Rent_Collect_ViewCompletedDelegate == null)) {
                this.onClient_Rent_Collect_ViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Rent_Collect_ViewCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Rent_Collect_ViewDelegate, new object[] {
                        token, userid, collectid}, this.onEndClient_Rent_Collect_ViewDelegate, this.onClient_Rent_Collect_ViewCompletedDelegate, userState);
        }
        
        public string Client_Sale_Collect_TelView(out string errMsg, string token, System.Guid userid, System.Guid collectid) {
            return base.Channel.Client_Sale_Collect_TelView(out errMsg, token, userid, collectid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Sale_Collect_TelView(string token, System.Guid userid, System.Guid collectid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Sale_Collect_TelView(token, userid, collectid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndClient_Sale_Collect_TelView(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndClient_Sale_Collect_TelView(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginClient_Sale_Collect_TelView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            return this.BeginClient_Sale_Collect_TelView(token, userid, collectid, callback, asyncState);
        }
        
        private object[] OnEndClient_Sale_Collect_TelView(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            string retVal = this.EndClient_Sale_Collect_TelView(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnClient_Sale_Collect_TelViewCompleted(object state) {
            if ((this.Client_Sale_Collect_TelViewCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Client_Sale_Collect_TelViewCompleted(this, new Client_Sale_Collect_TelViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Sale_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid) {
            this.Client_Sale_Collect_TelViewAsync(token, userid, collectid, null);
        }
        
        public void Client_Sale_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid, object userState) {
            if ((this.onBeginClient_Sale_Collect_TelViewDelegate == null)) {
                this.onBeginClient_Sale_Collect_TelViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginClient_Sale_Collect_TelView);
            }
            if ((this.onEndClient_Sale_Collect_TelViewDelegate == null)) {
                this.onEndClient_Sale_Collect_TelViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndClient_Sale_Collect_TelView);
            }
            if ((this.onClient_Sale_Collect_TelViewCompletedDelegate == null)) {
                this.onClient_Sale_Collect_TelViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Sale_Collect_TelViewCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Sale_Collect_TelViewDelegate, new object[] {
                        token, userid, collectid}, this.onEndClient_Sale_Collect_TelViewDelegate, this.onClient_Sale_Collect_TelViewCompletedDelegate, userState);
        }
        
        public string Client_Rent_Collect_TelView(out string errMsg, string token, System.Guid userid, System.Guid collectid) {
            return base.Channel.Client_Rent_Collect_TelView(out errMsg, token, userid, collectid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Rent_Collect_TelView(string token, System.Guid userid, System.Guid collectid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Rent_Collect_TelView(token, userid, collectid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndClient_Rent_Collect_TelView(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndClient_Rent_Collect_TelView(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginClient_Rent_Collect_TelView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            return this.BeginClient_Rent_Collect_TelView(token, userid, collectid, callback, asyncState);
        }
        
        private object[] OnEndClient_Rent_Collect_TelView(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            string retVal = this.EndClient_Rent_Collect_TelView(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnClient_Rent_Collect_TelViewCompleted(object state) {
            if ((this.Client_Rent_Collect_TelViewCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Client_Rent_Collect_TelViewCompleted(this, new Client_Rent_Collect_TelViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Rent_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid) {
            this.Client_Rent_Collect_TelViewAsync(token, userid, collectid, null);
        }
        
        public void Client_Rent_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid, object userState) {
            if ((this.onBeginClient_Rent_Collect_TelViewDelegate == null)) {
                this.onBeginClient_Rent_Collect_TelViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginClient_Rent_Collect_TelView);
            }
            if ((this.onEndClient_Rent_Collect_TelViewDelegate == null)) {
                this.onEndClient_Rent_Collect_TelViewDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndClient_Rent_Collect_TelView);
            }
            if ((this.onClient_Rent_Collect_TelViewCompletedDelegate == null)) {
                this.onClient_Rent_Collect_TelViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Rent_Collect_TelViewCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Rent_Collect_TelViewDelegate, new object[] {
                        token, userid, collectid}, this.onEndClient_Rent_Collect_TelViewDelegate, this.onClient_Rent_Collect_TelViewCompletedDelegate, userState);
        }
        
        public string CollectHouseTagList(string token, System.Guid userid, System.Guid[] listCollectID) {
            return base.Channel.CollectHouseTagList(token, userid, listCollectID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCollectHouseTagList(string token, System.Guid userid, System.Guid[] listCollectID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCollectHouseTagList(token, userid, listCollectID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCollectHouseTagList(System.IAsyncResult result) {
            return base.Channel.EndCollectHouseTagList(result);
        }
        
        private System.IAsyncResult OnBeginCollectHouseTagList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid[] listCollectID = ((System.Guid[])(inValues[2]));
            return this.BeginCollectHouseTagList(token, userid, listCollectID, callback, asyncState);
        }
        
        private object[] OnEndCollectHouseTagList(System.IAsyncResult result) {
            string retVal = this.EndCollectHouseTagList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCollectHouseTagListCompleted(object state) {
            if ((this.CollectHouseTagListCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CollectHouseTagListCompleted(this, new CollectHouseTagListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectHouseTagListAsync(string token, System.Guid userid, System.Guid[] listCollectID) {
            this.CollectHouseTagListAsync(token, userid, listCollectID, null);
        }
        
        public void CollectHouseTagListAsync(string token, System.Guid userid, System.Guid[] listCollectID, object userState) {
            if ((this.onBeginCollectHouseTagListDelegate == null)) {
                this.onBeginCollectHouseTagListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginCollectHouseTagList);
            }
            if ((this.onEndCollectHouseTagListDelegate == null)) {
                this.onEndCollectHouseTagListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndCollectHouseTagList);
            }
            if ((this.onCollectHouseTagListCompletedDelegate == null)) {
                this.onCollectHouseTagListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectHouseTagListCompleted);
            }
            base.InvokeAsync(this.onBeginCollectHouseTagListDelegate, new object[] {
                        token, userid, listCollectID}, this.onEndCollectHouseTagListDelegate, this.onCollectHouseTagListCompletedDelegate, userState);
        }
        
        public bool CollectHouseTagSet(string token, System.Guid userid, System.Guid collectid, string content) {
            return base.Channel.CollectHouseTagSet(token, userid, collectid, content);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCollectHouseTagSet(string token, System.Guid userid, System.Guid collectid, string content, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCollectHouseTagSet(token, userid, collectid, content, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCollectHouseTagSet(System.IAsyncResult result) {
            return base.Channel.EndCollectHouseTagSet(result);
        }
        
        private System.IAsyncResult OnBeginCollectHouseTagSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            string content = ((string)(inValues[3]));
            return this.BeginCollectHouseTagSet(token, userid, collectid, content, callback, asyncState);
        }
        
        private object[] OnEndCollectHouseTagSet(System.IAsyncResult result) {
            bool retVal = this.EndCollectHouseTagSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCollectHouseTagSetCompleted(object state) {
            if ((this.CollectHouseTagSetCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CollectHouseTagSetCompleted(this, new CollectHouseTagSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectHouseTagSetAsync(string token, System.Guid userid, System.Guid collectid, string content) {
            this.CollectHouseTagSetAsync(token, userid, collectid, content, null);
        }
        
        public void CollectHouseTagSetAsync(string token, System.Guid userid, System.Guid collectid, string content, object userState) {
            if ((this.onBeginCollectHouseTagSetDelegate == null)) {
                this.onBeginCollectHouseTagSetDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginCollectHouseTagSet);
            }
            if ((this.onEndCollectHouseTagSetDelegate == null)) {
                this.onEndCollectHouseTagSetDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndCollectHouseTagSet);
            }
            if ((this.onCollectHouseTagSetCompletedDelegate == null)) {
                this.onCollectHouseTagSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectHouseTagSetCompleted);
            }
            base.InvokeAsync(this.onBeginCollectHouseTagSetDelegate, new object[] {
                        token, userid, collectid, content}, this.onEndCollectHouseTagSetDelegate, this.onCollectHouseTagSetCompletedDelegate, userState);
        }
        
        public bool CollectHouseTagClear(string token, System.Guid userid, System.Guid collectid) {
            return base.Channel.CollectHouseTagClear(token, userid, collectid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCollectHouseTagClear(string token, System.Guid userid, System.Guid collectid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCollectHouseTagClear(token, userid, collectid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCollectHouseTagClear(System.IAsyncResult result) {
            return base.Channel.EndCollectHouseTagClear(result);
        }
        
        private System.IAsyncResult OnBeginCollectHouseTagClear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            return this.BeginCollectHouseTagClear(token, userid, collectid, callback, asyncState);
        }
        
        private object[] OnEndCollectHouseTagClear(System.IAsyncResult result) {
            bool retVal = this.EndCollectHouseTagClear(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCollectHouseTagClearCompleted(object state) {
            if ((this.CollectHouseTagClearCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CollectHouseTagClearCompleted(this, new CollectHouseTagClearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectHouseTagClearAsync(string token, System.Guid userid, System.Guid collectid) {
            this.CollectHouseTagClearAsync(token, userid, collectid, null);
        }
        
        public void CollectHouseTagClearAsync(string token, System.Guid userid, System.Guid collectid, object userState) {
            if ((this.onBeginCollectHouseTagClearDelegate == null)) {
                this.onBeginCollectHouseTagClearDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginCollectHouseTagClear);
            }
            if ((this.onEndCollectHouseTagClearDelegate == null)) {
                this.onEndCollectHouseTagClearDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndCollectHouseTagClear);
            }
            if ((this.onCollectHouseTagClearCompletedDelegate == null)) {
                this.onCollectHouseTagClearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectHouseTagClearCompleted);
            }
            base.InvokeAsync(this.onBeginCollectHouseTagClearDelegate, new object[] {
                        token, userid, collectid}, this.onEndCollectHouseTagClearDelegate, this.onCollectHouseTagClearCompletedDelegate, userState);
        }
        
        public string CollectViewLogList(string token, System.Guid userid, System.Guid[] listCollectID) {
            return base.Channel.CollectViewLogList(token, userid, listCollectID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCollectViewLogList(string token, System.Guid userid, System.Guid[] listCollectID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCollectViewLogList(token, userid, listCollectID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCollectViewLogList(System.IAsyncResult result) {
            return base.Channel.EndCollectViewLogList(result);
        }
        
        private System.IAsyncResult OnBeginCollectViewLogList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid[] listCollectID = ((System.Guid[])(inValues[2]));
            return this.BeginCollectViewLogList(token, userid, listCollectID, callback, asyncState);
        }
        
        private object[] OnEndCollectViewLogList(System.IAsyncResult result) {
            string retVal = this.EndCollectViewLogList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCollectViewLogListCompleted(object state) {
            if ((this.CollectViewLogListCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CollectViewLogListCompleted(this, new CollectViewLogListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectViewLogListAsync(string token, System.Guid userid, System.Guid[] listCollectID) {
            this.CollectViewLogListAsync(token, userid, listCollectID, null);
        }
        
        public void CollectViewLogListAsync(string token, System.Guid userid, System.Guid[] listCollectID, object userState) {
            if ((this.onBeginCollectViewLogListDelegate == null)) {
                this.onBeginCollectViewLogListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginCollectViewLogList);
            }
            if ((this.onEndCollectViewLogListDelegate == null)) {
                this.onEndCollectViewLogListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndCollectViewLogList);
            }
            if ((this.onCollectViewLogListCompletedDelegate == null)) {
                this.onCollectViewLogListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectViewLogListCompleted);
            }
            base.InvokeAsync(this.onBeginCollectViewLogListDelegate, new object[] {
                        token, userid, listCollectID}, this.onEndCollectViewLogListDelegate, this.onCollectViewLogListCompletedDelegate, userState);
        }
        
        public string CollectImportList(string token, System.Guid userid, System.Guid[] listCollectID) {
            return base.Channel.CollectImportList(token, userid, listCollectID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCollectImportList(string token, System.Guid userid, System.Guid[] listCollectID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCollectImportList(token, userid, listCollectID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCollectImportList(System.IAsyncResult result) {
            return base.Channel.EndCollectImportList(result);
        }
        
        private System.IAsyncResult OnBeginCollectImportList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid[] listCollectID = ((System.Guid[])(inValues[2]));
            return this.BeginCollectImportList(token, userid, listCollectID, callback, asyncState);
        }
        
        private object[] OnEndCollectImportList(System.IAsyncResult result) {
            string retVal = this.EndCollectImportList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCollectImportListCompleted(object state) {
            if ((this.CollectImportListCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CollectImportListCompleted(this, new CollectImportListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectImportListAsync(string token, System.Guid userid, System.Guid[] listCollectID) {
            this.CollectImportListAsync(token, userid, listCollectID, null);
        }
        
        public void CollectImportListAsync(string token, System.Guid userid, System.Guid[] listCollectID, object userState) {
            if ((this.onBeginCollectImportListDelegate == null)) {
                this.onBeginCollectImportListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginCollectImportList);
            }
            if ((this.onEndCollectImportListDelegate == null)) {
                this.onEndCollectImportListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndCollectImportList);
            }
            if ((this.onCollectImportListCompletedDelegate == null)) {
                this.onCollectImportListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectImportListCompleted);
            }
            base.InvokeAsync(this.onBeginCollectImportListDelegate, new object[] {
                        token, userid, listCollectID}, this.onEndCollectImportListDelegate, this.onCollectImportListCompletedDelegate, userState);
        }
        
        public bool CollectImportRemove(string token, System.Guid userid, System.Guid houseid) {
            return base.Channel.CollectImportRemove(token, userid, houseid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCollectImportRemove(string token, System.Guid userid, System.Guid houseid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCollectImportRemove(token, userid, houseid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCollectImportRemove(System.IAsyncResult result) {
            return base.Channel.EndCollectImportRemove(result);
        }
        
        private System.IAsyncResult OnBeginCollectImportRemove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid houseid = ((System.Guid)(inValues[2]));
            return this.BeginCollectImportRemove(token, userid, houseid, callback, asyncState);
        }
        
        private object[] OnEndCollectImportRemove(System.IAsyncResult result) {
            bool retVal = this.EndCollectImportRemove(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCollectImportRemoveCompleted(object state) {
            if ((this.CollectImportRemoveCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CollectImportRemoveCompleted(this, new CollectImportRemoveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectImportRemoveAsync(string token, System.Guid userid, System.Guid houseid) {
            this.CollectImportRemoveAsync(token, userid, houseid, null);
        }
        
        public void CollectImportRemoveAsync(string token, System.Guid userid, System.Guid houseid, object userState) {
            if ((this.onBeginCollectImportRemoveDelegate == null)) {
                this.onBeginCollectImportRemoveDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginCollectImportRemove);
            }
            if ((this.onEndCollectImportRemoveDelegate == null)) {
                this.onEndCollectImportRemoveDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndCollectImportRemove);
            }
            if ((this.onCollectImportRemoveCompletedDelegate == null)) {
                this.onCollectImportRemoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectImportRemoveCompleted);
            }
            base.InvokeAsync(this.onBeginCollectImportRemoveDelegate, new object[] {
                        token, userid, houseid}, this.onEndCollectImportRemoveDelegate, this.onCollectImportRemoveCompletedDelegate, userState);
        }
        
        public bool UpdateImportCounter(out string errMsg, string token, System.Guid userid, System.Guid collectid, System.Guid houseid) {
            return base.Channel.UpdateImportCounter(out errMsg, token, userid, collectid, houseid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateImportCounter(string token, System.Guid userid, System.Guid collectid, System.Guid houseid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateImportCounter(token, userid, collectid, houseid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateImportCounter(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndUpdateImportCounter(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginUpdateImportCounter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            System.Guid houseid = ((System.Guid)(inValues[3]));
            return this.BeginUpdateImportCounter(token, userid, collectid, houseid, callback, asyncState);
        }
        
        private object[] OnEndUpdateImportCounter(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndUpdateImportCounter(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnUpdateImportCounterCompleted(object state) {
            if ((this.UpdateImportCounterCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateImportCounterCompleted(this, new UpdateImportCounterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateImportCounterAsync(string token, System.Guid userid, System.Guid collectid, System.Guid houseid) {
            this.UpdateImportCounterAsync(token, userid, collectid, houseid, null);
        }
        
        public void UpdateImportCounterAsync(string token, System.Guid userid, System.Guid collectid, System.Guid houseid, object userState) {
            if ((this.onBeginUpdateImportCounterDelegate == null)) {
                this.onBeginUpdateImportCounterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginUpdateImportCounter);
            }
            if ((this.onEndUpdateImportCounterDelegate == null)) {
                this.onEndUpdateImportCounterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndUpdateImportCounter);
            }
            if ((this.onUpdateImportCounterCompletedDelegate == null)) {
                this.onUpdateImportCounterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateImportCounterCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateImportCounterDelegate, new object[] {
                        token, userid, collectid, houseid}, this.onEndUpdateImportCounterDelegate, this.onUpdateImportCounterCompletedDelegate, userState);
        }
        
        public MiviTra.House.BLL.WelretraAPI.CollectCouter GetCollectCouter(string token, System.Guid userid, int minute) {
            return base.Channel.GetCollectCouter(token, userid, minute);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCollectCouter(string token, System.Guid userid, int minute, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCollectCouter(token, userid, minute, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MiviTra.House.BLL.WelretraAPI.CollectCouter EndGetCollectCouter(System.IAsyncResult result) {
            return base.Channel.EndGetCollectCouter(result);
        }
        
        private System.IAsyncResult OnBeginGetCollectCouter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            int minute = ((int)(inValues[2]));
            return this.BeginGetCollectCouter(token, userid, minute, callback, asyncState);
        }
        
        private object[] OnEndGetCollectCouter(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.CollectCouter retVal = this.EndGetCollectCouter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCollectCouterCompleted(object state) {
            if ((this.GetCollectCouterCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCollectCouterCompleted(this, new GetCollectCouterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCollectCouterAsync(string token, System.Guid userid, int minute) {
            this.GetCollectCouterAsync(token, userid, minute, null);
        }
        
        public void GetCollectCouterAsync(string token, System.Guid userid, int minute, object userState) {
            if ((this.onBeginGetCollectCouterDelegate == null)) {
                this.onBeginGetCollectCouterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetCollectCouter);
            }
            if ((this.onEndGetCollectCouterDelegate == null)) {
                this.onEndGetCollectCouterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetCollectCouter);
            }
            if ((this.onGetCollectCouterCompletedDelegate == null)) {
                this.onGetCollectCouterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCollectCouterCompleted);
            }
            base.InvokeAsync(this.onBeginGetCollectCouterDelegate, new object[] {
                        token, userid, minute}, this.onEndGetCollectCouterDelegate, this.onGetCollectCouterCompletedDelegate, userState);
        }
        
        public bool CollectVIPApply(out string errMsg, string token, System.Guid userid) {
            return base.Channel.CollectVIPApply(out errMsg, token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCollectVIPApply(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCollectVIPApply(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCollectVIPApply(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndCollectVIPApply(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginCollectVIPApply(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginCollectVIPApply(token, userid, callback, asyncState);
        }
        
        private object[] OnEndCollectVIPApply(System.IAsyncResult result) {
            string errMsg = this.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndCollectVIPApply(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnCollectVIPApplyCompleted(object state) {
            if ((this.CollectVIPApplyCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CollectVIPApplyCompleted(this, new CollectVIPApplyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectVIPApplyAsync(string token, System.Guid userid) {
            this.CollectVIPApplyAsync(token, userid, null);
        }
        
        public void CollectVIPApplyAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginCollectVIPApplyDelegate == null)) {
                this.onBeginCollectVIPApplyDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginCollectVIPApply);
            }
            if ((this.onEndCollectVIPApplyDelegate == null)) {
                this.onEndCollectVIPApplyDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndCollectVIPApply);
            }
            if ((this.onCollectVIPApplyCompletedDelegate == null)) {
                this.onCollectVIPApplyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectVIPApplyCompleted);
            }
            base.InvokeAsync(this.onBeginCollectVIPApplyDelegate, new object[] {
                        token, userid}, this.onEndCollectVIPApplyDelegate, this.onCollectVIPApplyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListResponse MiviTra.House.BLL.WelretraAPI.APISoap.GetSyncDeleteList(MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListRequest request) {
            return base.Channel.GetSyncDeleteList(request);
        }
        
        public string GetSyncDeleteList(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).GetSyncDeleteList(inValue);
            return retVal.GetSyncDeleteListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.House.BLL.WelretraAPI.APISoap.BeginGetSyncDeleteList(MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDeleteList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDeleteList(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            return ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).BeginGetSyncDeleteList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListResponse MiviTra.House.BLL.WelretraAPI.APISoap.EndGetSyncDeleteList(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDeleteList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSyncDeleteList(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDeleteListResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).EndGetSyncDeleteList(result);
            return retVal.GetSyncDeleteListResult;
        }
        
        private System.IAsyncResult OnBeginGetSyncDeleteList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Nullable<System.DateTime> lastSyncTime = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginGetSyncDeleteList(token, userid, lastSyncTime, callback, asyncState);
        }
        
        private object[] OnEndGetSyncDeleteList(System.IAsyncResult result) {
            string retVal = this.EndGetSyncDeleteList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncDeleteListCompleted(object state) {
            if ((this.GetSyncDeleteListCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDeleteListCompleted(this, new GetSyncDeleteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDeleteListAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.GetSyncDeleteListAsync(token, userid, lastSyncTime, null);
        }
        
        public void GetSyncDeleteListAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginGetSyncDeleteListDelegate == null)) {
                this.onBeginGetSyncDeleteListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetSyncDeleteList);
            }
            if ((this.onEndGetSyncDeleteListDelegate == null)) {
                this.onEndGetSyncDeleteListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetSyncDeleteList);
            }
            if ((this.onGetSyncDeleteListCompletedDelegate == null)) {
                this.onGetSyncDeleteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDeleteListCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDeleteListDelegate, new object[] {
                        token, userid, lastSyncTime}, this.onEndGetSyncDeleteListDelegate, this.onGetSyncDeleteListCompletedDelegate, userState);
        }
        
        public System.Data.DataSet GetSyncDataSetForHouse(string token, System.Guid userid, int pageIndex, int pageSize, string houseType) {
            return base.Channel.GetSyncDataSetForHouse(token, userid, pageIndex, pageSize, houseType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDataSetForHouse(string token, System.Guid userid, int pageIndex, int pageSize, string houseType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDataSetForHouse(token, userid, pageIndex, pageSize, houseType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSyncDataSetForHouse(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDataSetForHouse(result);
        }
        
        private System.IAsyncResult OnBeginGetSyncDataSetForHouse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            int pageIndex = ((int)(inValues[2]));
            int pageSize = ((int)(inValues[3]));
            string houseType = ((string)(inValues[4]));
            return this.BeginGetSyncDataSetForHouse(token, userid, pageIndex, pageSize, houseType, callback, asyncState);
        }
        
        private object[] OnEndGetSyncDataSetForHouse(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetSyncDataSetForHouse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncDataSetForHouseCompleted(object state) {
            if ((this.GetSyncDataSetForHouseCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDataSetForHouseCompleted(this, new GetSyncDataSetForHouseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDataSetForHouseAsync(string token, System.Guid userid, int pageIndex, int pageSize, string houseType) {
            this.GetSyncDataSetForHouseAsync(token, userid, pageIndex, pageSize, houseType, null);
        }
        
        public void GetSyncDataSetForHouseAsync(string token, System.Guid userid, int pageIndex, int pageSize, string houseType, object userState) {
            if ((this.onBeginGetSyncDataSetForHouseDelegate == null)) {
                this.onBeginGetSyncDataSetForHouseDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetSyncDataSetForHouse);
            }
            if ((this.onEndGetSyncDataSetForHouseDelegate == null)) {
                this.onEndGetSyncDataSetForHouseDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetSyncDataSetForHouse);
            }
            if ((this.onGetSyncDataSetForHouseCompletedDelegate == null)) {
                this.onGetSyncDataSetForHouseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDataSetForHouseCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDataSetForHouseDelegate, new object[] {
                        token, userid, pageIndex, pageSize, houseType}, this.onEndGetSyncDataSetForHouseDelegate, this.onGetSyncDataSetForHouseCompletedDelegate, userState);
        }
        
        public System.Data.DataSet GetSyncDataSetForSingleTable(string token, System.Guid userid, string tabName, string condition, string parameters) {
            return base.Channel.GetSyncDataSetForSingleTable(token, userid, tabName, condition, parameters);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDataSetForSingleTable(string token, System.Guid userid, string tabName, string condition, string parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDataSetForSingleTable(token, userid, tabName, condition, parameters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSyncDataSetForSingleTable(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDataSetForSingleTable(result);
        }
        
        private System.IAsyncResult OnBeginGetSyncDataSetForSingleTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string tabName = ((string)(inValues[2]));
            string condition = ((string)(inValues[3]));
            string parameters = ((string)(inValues[4]));
            return this.BeginGetSyncDataSetForSingleTable(token, userid, tabName, condition, parameters, callback, asyncState);
        }
        
        private object[] OnEndGetSyncDataSetForSingleTable(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetSyncDataSetForSingleTable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncDataSetForSingleTableCompleted(object state) {
            if ((this.GetSyncDataSetForSingleTableCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDataSetForSingleTableCompleted(this, new GetSyncDataSetForSingleTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDataSetForSingleTableAsync(string token, System.Guid userid, string tabName, string condition, string parameters) {
            this.GetSyncDataSetForSingleTableAsync(token, userid, tabName, condition, parameters, null);
        }
        
        public void GetSyncDataSetForSingleTableAsync(string token, System.Guid userid, string tabName, string condition, string parameters, object userState) {
            if ((this.onBeginGetSyncDataSetForSingleTableDelegate == null)) {
                this.onBeginGetSyncDataSetForSingleTableDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetSyncDataSetForSingleTable);
            }
            if ((this.onEndGetSyncDataSetForSingleTableDelegate == null)) {
                this.onEndGetSyncDataSetForSingleTableDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetSyncDataSetForSingleTable);
            }
            if ((this.onGetSyncDataSetForSingleTableCompletedDelegate == null)) {
                this.onGetSyncDataSetForSingleTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDataSetForSingleTableCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDataSetForSingleTableDelegate, new object[] {
                        token, userid, tabName, condition, parameters}, this.onEndGetSyncDataSetForSingleTableDelegate, this.onGetSyncDataSetForSingleTableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDataSetResponse MiviTra.House.BLL.WelretraAPI.APISoap.GetSyncDataSet(MiviTra.House.BLL.WelretraAPI.GetSyncDataSetRequest request) {
            return base.Channel.GetSyncDataSet(request);
        }
        
        public System.Data.DataSet GetSyncDataSet(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDataSetRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).GetSyncDataSet(inValue);
            return retVal.GetSyncDataSetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.House.BLL.WelretraAPI.APISoap.BeginGetSyncDataSet(MiviTra.House.BLL.WelretraAPI.GetSyncDataSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDataSet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDataSet(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDataSetRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            return ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).BeginGetSyncDataSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDataSetResponse MiviTra.House.BLL.WelretraAPI.APISoap.EndGetSyncDataSet(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDataSet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSyncDataSet(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).EndGetSyncDataSet(result);
            return retVal.GetSyncDataSetResult;
        }
        
        private System.IAsyncResult OnBeginGetSyncDataSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Nullable<System.DateTime> lastSyncTime = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginGetSyncDataSet(token, userid, lastSyncTime, callback, asyncState);
        }
        
        private object[] OnEndGetSyncDataSet(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetSyncDataSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncDataSetCompleted(object state) {
            if ((this.GetSyncDataSetCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDataSetCompleted(this, new GetSyncDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDataSetAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.GetSyncDataSetAsync(token, userid, lastSyncTime, null);
        }
        
        public void GetSyncDataSetAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginGetSyncDataSetDelegate == null)) {
                this.onBeginGetSyncDataSetDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetSyncDataSet);
            }
            if ((this.onEndGetSyncDataSetDelegate == null)) {
                this.onEndGetSyncDataSetDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetSyncDataSet);
            }
            if ((this.onGetSyncDataSetCompletedDelegate == null)) {
                this.onGetSyncDataSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDataSetCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDataSetDelegate, new object[] {
                        token, userid, lastSyncTime}, this.onEndGetSyncDataSetDelegate, this.onGetSyncDataSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginResponse MiviTra.House.BLL.WelretraAPI.APISoap.GetSyncDataSetForLogin(MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginRequest request) {
            return base.Channel.GetSyncDataSetForLogin(request);
        }
        
        public System.Data.DataSet GetSyncDataSetForLogin(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).GetSyncDataSetForLogin(inValue);
            return retVal.GetSyncDataSetForLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.House.BLL.WelretraAPI.APISoap.BeginGetSyncDataSetForLogin(MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDataSetForLogin(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDataSetForLogin(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            return ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).BeginGetSyncDataSetForLogin(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginResponse MiviTra.House.BLL.WelretraAPI.APISoap.EndGetSyncDataSetForLogin(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDataSetForLogin(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSyncDataSetForLogin(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForLoginResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).EndGetSyncDataSetForLogin(result);
            return retVal.GetSyncDataSetForLoginResult;
        }
        
        private System.IAsyncResult OnBeginGetSyncDataSetForLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Nullable<System.DateTime> lastSyncTime = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginGetSyncDataSetForLogin(token, userid, lastSyncTime, callback, asyncState);
        }
        
        private object[] OnEndGetSyncDataSetForLogin(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetSyncDataSetForLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncDataSetForLoginCompleted(object state) {
            if ((this.GetSyncDataSetForLoginCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDataSetForLoginCompleted(this, new GetSyncDataSetForLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDataSetForLoginAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.GetSyncDataSetForLoginAsync(token, userid, lastSyncTime, null);
        }
        
        public void GetSyncDataSetForLoginAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginGetSyncDataSetForLoginDelegate == null)) {
                this.onBeginGetSyncDataSetForLoginDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetSyncDataSetForLogin);
            }
            if ((this.onEndGetSyncDataSetForLoginDelegate == null)) {
                this.onEndGetSyncDataSetForLoginDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetSyncDataSetForLogin);
            }
            if ((this.onGetSyncDataSetForLoginCompletedDelegate == null)) {
                this.onGetSyncDataSetForLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDataSetForLoginCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDataSetForLoginDelegate, new object[] {
                        token, userid, lastSyncTime}, this.onEndGetSyncDataSetForLoginDelegate, this.onGetSyncDataSetForLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserResponse MiviTra.House.BLL.WelretraAPI.APISoap.GetSyncDataSetForUser(MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserRequest request) {
            return base.Channel.GetSyncDataSetForUser(request);
        }
        
        public System.Data.DataSet GetSyncDataSetForUser(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).GetSyncDataSetForUser(inValue);
            return retVal.GetSyncDataSetForUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.House.BLL.WelretraAPI.APISoap.BeginGetSyncDataSetForUser(MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDataSetForUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDataSetForUser(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            return ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).BeginGetSyncDataSetForUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserResponse MiviTra.House.BLL.WelretraAPI.APISoap.EndGetSyncDataSetForUser(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDataSetForUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSyncDataSetForUser(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.GetSyncDataSetForUserResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).EndGetSyncDataSetForUser(result);
            return retVal.GetSyncDataSetForUserResult;
        }
        
        private System.IAsyncResult OnBeginGetSyncDataSetForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Nullable<System.DateTime> lastSyncTime = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginGetSyncDataSetForUser(token, userid, lastSyncTime, callback, asyncState);
        }
        
        private object[] OnEndGetSyncDataSetForUser(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetSyncDataSetForUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncDataSetForUserCompleted(object state) {
            if ((this.GetSyncDataSetForUserCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDataSetForUserCompleted(this, new GetSyncDataSetForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDataSetForUserAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.GetSyncDataSetForUserAsync(token, userid, lastSyncTime, null);
        }
        
        public void GetSyncDataSetForUserAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginGetSyncDataSetForUserDelegate == null)) {
                this.onBeginGetSyncDataSetForUserDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetSyncDataSetForUser);
            }
            if ((this.onEndGetSyncDataSetForUserDelegate == null)) {
                this.onEndGetSyncDataSetForUserDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetSyncDataSetForUser);
            }
            if ((this.onGetSyncDataSetForUserCompletedDelegate == null)) {
                this.onGetSyncDataSetForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDataSetForUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDataSetForUserDelegate, new object[] {
                        token, userid, lastSyncTime}, this.onEndGetSyncDataSetForUserDelegate, this.onGetSyncDataSetForUserCompletedDelegate, userState);
        }
        
        public bool SyncInsertFromLocal(string token, System.Guid userid, System.Data.DataTable dt) {
            return base.Channel.SyncInsertFromLocal(token, userid, dt);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncInsertFromLocal(string token, System.Guid userid, System.Data.DataTable dt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncInsertFromLocal(token, userid, dt, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncInsertFromLocal(System.IAsyncResult result) {
            return base.Channel.EndSyncInsertFromLocal(result);
        }
        
        private System.IAsyncResult OnBeginSyncInsertFromLocal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Data.DataTable dt = ((System.Data.DataTable)(inValues[2]));
            return this.BeginSyncInsertFromLocal(token, userid, dt, callback, asyncState);
        }
        
        private object[] OnEndSyncInsertFromLocal(System.IAsyncResult result) {
            bool retVal = this.EndSyncInsertFromLocal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncInsertFromLocalCompleted(object state) {
            if ((this.SyncInsertFromLocalCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncInsertFromLocalCompleted(this, new SyncInsertFromLocalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncInsertFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt) {
            this.SyncInsertFromLocalAsync(token, userid, dt, null);
        }
        
        public void SyncInsertFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt, object userState) {
            if ((this.onBeginSyncInsertFromLocalDelegate == null)) {
                this.onBeginSyncInsertFromLocalDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginSyncInsertFromLocal);
            }
            if ((this.onEndSyncInsertFromLocalDelegate == null)) {
                this.onEndSyncInsertFromLocalDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndSyncInsertFromLocal);
            }
            if ((this.onSyncInsertFromLocalCompletedDelegate == null)) {
                this.onSyncInsertFromLocalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncInsertFromLocalCompleted);
            }
            base.InvokeAsync(this.onBeginSyncInsertFromLocalDelegate, new object[] {
                        token, userid, dt}, this.onEndSyncInsertFromLocalDelegate, this.onSyncInsertFromLocalCompletedDelegate, userState);
        }
        
        public bool SyncUpdateFromLocal(string token, System.Guid userid, System.Data.DataTable dt, string keyName) {
            return base.Channel.SyncUpdateFromLocal(token, userid, dt, keyName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncUpdateFromLocal(string token, System.Guid userid, System.Data.DataTable dt, string keyName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncUpdateFromLocal(token, userid, dt, keyName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncUpdateFromLocal(System.IAsyncResult result) {
            return base.Channel.EndSyncUpdateFromLocal(result);
        }
        
        private System.IAsyncResult OnBeginSyncUpdateFromLocal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Data.DataTable dt = ((System.Data.DataTable)(inValues[2]));
            string keyName = ((string)(inValues[3]));
            return this.BeginSyncUpdateFromLocal(token, userid, dt, keyName, callback, asyncState);
        }
        
        private object[] OnEndSyncUpdateFromLocal(System.IAsyncResult result) {
            bool retVal = this.EndSyncUpdateFromLocal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncUpdateFromLocalCompleted(object state) {
            if ((this.SyncUpdateFromLocalCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncUpdateFromLocalCompleted(this, new SyncUpdateFromLocalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncUpdateFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt, string keyName) {
            this.SyncUpdateFromLocalAsync(token, userid, dt, keyName, null);
        }
        
        public void SyncUpdateFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt, string keyName, object userState) {
            if ((this.onBeginSyncUpdateFromLocalDelegate == null)) {
                this.onBeginSyncUpdateFromLocalDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginSyncUpdateFromLocal);
            }
            if ((this.onEndSyncUpdateFromLocalDelegate == null)) {
                this.onEndSyncUpdateFromLocalDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndSyncUpdateFromLocal);
            }
            if ((this.onSyncUpdateFromLocalCompletedDelegate == null)) {
                this.onSyncUpdateFromLocalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncUpdateFromLocalCompleted);
            }
            base.InvokeAsync(this.onBeginSyncUpdateFromLocalDelegate, new object[] {
                        token, userid, dt, keyName}, this.onEndSyncUpdateFromLocalDelegate, this.onSyncUpdateFromLocalCompletedDelegate, userState);
        }
        
        public bool SyncDeleteFromLocalForBatch(out System.Guid[] listID, string token, System.Guid userid, string listSyncTask) {
            return base.Channel.SyncDeleteFromLocalForBatch(out listID, token, userid, listSyncTask);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncDeleteFromLocalForBatch(string token, System.Guid userid, string listSyncTask, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncDeleteFromLocalForBatch(token, userid, listSyncTask, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncDeleteFromLocalForBatch(out System.Guid[] listID, System.IAsyncResult result) {
            return base.Channel.EndSyncDeleteFromLocalForBatch(out listID, result);
        }
        
        private System.IAsyncResult OnBeginSyncDeleteFromLocalForBatch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string listSyncTask = ((string)(inValues[2]));
            return this.BeginSyncDeleteFromLocalForBatch(token, userid, listSyncTask, callback, asyncState);
        }
        
        private object[] OnEndSyncDeleteFromLocalForBatch(System.IAsyncResult result) {
            System.Guid[] listID = this.GetDefaultValueForInitialization<System.Guid[]>();
            bool retVal = this.EndSyncDeleteFromLocalForBatch(out listID, result);
            return new object[] {
                    listID,
                    retVal};
        }
        
        private void OnSyncDeleteFromLocalForBatchCompleted(object state) {
            if ((this.SyncDeleteFromLocalForBatchCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncDeleteFromLocalForBatchCompleted(this, new SyncDeleteFromLocalForBatchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncDeleteFromLocalForBatchAsync(string token, System.Guid userid, string listSyncTask) {
            this.SyncDeleteFromLocalForBatchAsync(token, userid, listSyncTask, null);
        }
        
        public void SyncDeleteFromLocalForBatchAsync(string token, System.Guid userid, string listSyncTask, object userState) {
            if ((this.onBeginSyncDeleteFromLocalForBatchDelegate == null)) {
                this.onBeginSyncDeleteFromLocalForBatchDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginSyncDeleteFromLocalForBatch);
            }
            if ((this.onEndSyncDeleteFromLocalForBatchDelegate == null)) {
                this.onEndSyncDeleteFromLocalForBatchDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndSyncDeleteFromLocalForBatch);
            }
            if ((this.onSyncDeleteFromLocalForBatchCompletedDelegate == null)) {
                this.onSyncDeleteFromLocalForBatchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncDeleteFromLocalForBatchCompleted);
            }
            base.InvokeAsync(this.onBeginSyncDeleteFromLocalForBatchDelegate, new object[] {
                        token, userid, listSyncTask}, this.onEndSyncDeleteFromLocalForBatchDelegate, this.onSyncDeleteFromLocalForBatchCompletedDelegate, userState);
        }
        
        public bool SyncDeleteFromLocal(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue) {
            return base.Channel.SyncDeleteFromLocal(token, userid, tableName, keyname, keyvalue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncDeleteFromLocal(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncDeleteFromLocal(token, userid, tableName, keyname, keyvalue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncDeleteFromLocal(System.IAsyncResult result) {
            return base.Channel.EndSyncDeleteFromLocal(result);
        }
        
        private System.IAsyncResult OnBeginSyncDeleteFromLocal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            string keyname = ((string)(inValues[3]));
            System.Guid keyvalue = ((System.Guid)(inValues[4]));
            return this.BeginSyncDeleteFromLocal(token, userid, tableName, keyname, keyvalue, callback, asyncState);
        }
        
        private object[] OnEndSyncDeleteFromLocal(System.IAsyncResult result) {
            bool retVal = this.EndSyncDeleteFromLocal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncDeleteFromLocalCompleted(object state) {
            if ((this.SyncDeleteFromLocalCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncDeleteFromLocalCompleted(this, new SyncDeleteFromLocalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncDeleteFromLocalAsync(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue) {
            this.SyncDeleteFromLocalAsync(token, userid, tableName, keyname, keyvalue, null);
        }
        
        public void SyncDeleteFromLocalAsync(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue, object userState) {
            if ((this.onBeginSyncDeleteFromLocalDelegate == null)) {
                this.onBeginSyncDeleteFromLocalDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginSyncDeleteFromLocal);
            }
            if ((this.onEndSyncDeleteFromLocalDelegate == null)) {
                this.onEndSyncDeleteFromLocalDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndSyncDeleteFromLocal);
            }
            if ((this.onSyncDeleteFromLocalCompletedDelegate == null)) {
                this.onSyncDeleteFromLocalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncDeleteFromLocalCompleted);
            }
            base.InvokeAsync(this.onBeginSyncDeleteFromLocalDelegate, new object[] {
                        token, userid, tableName, keyname, keyvalue}, this.onEndSyncDeleteFromLocalDelegate, this.onSyncDeleteFromLocalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageResponse MiviTra.House.BLL.WelretraAPI.APISoap.GetLastTimeHouseImage(MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageRequest request) {
            return base.Channel.GetLastTimeHouseImage(request);
        }
        
        public System.Nullable<System.DateTime> GetLastTimeHouseImage(string token, System.Guid userid) {
            MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageRequest();
            inValue.token = token;
            inValue.userid = userid;
            MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).GetLastTimeHouseImage(inValue);
            return retVal.GetLastTimeHouseImageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.House.BLL.WelretraAPI.APISoap.BeginGetLastTimeHouseImage(MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastTimeHouseImage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastTimeHouseImage(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageRequest inValue = new MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageRequest();
            inValue.token = token;
            inValue.userid = userid;
            return ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).BeginGetLastTimeHouseImage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageResponse MiviTra.House.BLL.WelretraAPI.APISoap.EndGetLastTimeHouseImage(System.IAsyncResult result) {
            return base.Channel.EndGetLastTimeHouseImage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Nullable<System.DateTime> EndGetLastTimeHouseImage(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.GetLastTimeHouseImageResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).EndGetLastTimeHouseImage(result);
            return retVal.GetLastTimeHouseImageResult;
        }
        
        private System.IAsyncResult OnBeginGetLastTimeHouseImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginGetLastTimeHouseImage(token, userid, callback, asyncState);
        }
        
        private object[] OnEndGetLastTimeHouseImage(System.IAsyncResult result) {
            System.Nullable<System.DateTime> retVal = this.EndGetLastTimeHouseImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastTimeHouseImageCompleted(object state) {
            if ((this.GetLastTimeHouseImageCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastTimeHouseImageCompleted(this, new GetLastTimeHouseImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastTimeHouseImageAsync(string token, System.Guid userid) {
            this.GetLastTimeHouseImageAsync(token, userid, null);
        }
        
        public void GetLastTimeHouseImageAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginGetLastTimeHouseImageDelegate == null)) {
                this.onBeginGetLastTimeHouseImageDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetLastTimeHouseImage);
            }
            if ((this.onEndGetLastTimeHouseImageDelegate == null)) {
                this.onEndGetLastTimeHouseImageDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetLastTimeHouseImage);
            }
            if ((this.onGetLastTimeHouseImageCompletedDelegate == null)) {
                this.onGetLastTimeHouseImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastTimeHouseImageCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastTimeHouseImageDelegate, new object[] {
                        token, userid}, this.onEndGetLastTimeHouseImageDelegate, this.onGetLastTimeHouseImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.UploadImageResponse MiviTra.House.BLL.WelretraAPI.APISoap.UploadImage(MiviTra.House.BLL.WelretraAPI.UploadImageRequest request) {
            return base.Channel.UploadImage(request);
        }
        
        public bool UploadImage(string token, System.Guid userid, byte[] fs, string fileName) {
            MiviTra.House.BLL.WelretraAPI.UploadImageRequest inValue = new MiviTra.House.BLL.WelretraAPI.UploadImageRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.fs = fs;
            inValue.fileName = fileName;
            MiviTra.House.BLL.WelretraAPI.UploadImageResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).UploadImage(inValue);
            return retVal.UploadImageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.House.BLL.WelretraAPI.APISoap.BeginUploadImage(MiviTra.House.BLL.WelretraAPI.UploadImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadImage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadImage(string token, System.Guid userid, byte[] fs, string fileName, System.AsyncCallback callback, object asyncState) {
            MiviTra.House.BLL.WelretraAPI.UploadImageRequest inValue = new MiviTra.House.BLL.WelretraAPI.UploadImageRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.fs = fs;
            inValue.fileName = fileName;
            return ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).BeginUploadImage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.House.BLL.WelretraAPI.UploadImageResponse MiviTra.House.BLL.WelretraAPI.APISoap.EndUploadImage(System.IAsyncResult result) {
            return base.Channel.EndUploadImage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUploadImage(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.UploadImageResponse retVal = ((MiviTra.House.BLL.WelretraAPI.APISoap)(this)).EndUploadImage(result);
            return retVal.UploadImageResult;
        }
        
        private System.IAsyncResult OnBeginUploadImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            byte[] fs = ((byte[])(inValues[2]));
            string fileName = ((string)(inValues[3]));
            return this.BeginUploadImage(token, userid, fs, fileName, callback, asyncState);
        }
        
        private object[] OnEndUploadImage(System.IAsyncResult result) {
            bool retVal = this.EndUploadImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadImageCompleted(object state) {
            if ((this.UploadImageCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadImageCompleted(this, new UploadImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadImageAsync(string token, System.Guid userid, byte[] fs, string fileName) {
            this.UploadImageAsync(token, userid, fs, fileName, null);
        }
        
        public void UploadImageAsync(string token, System.Guid userid, byte[] fs, string fileName, object userState) {
            if ((this.onBeginUploadImageDelegate == null)) {
                this.onBeginUploadImageDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginUploadImage);
            }
            if ((this.onEndUploadImageDelegate == null)) {
                this.onEndUploadImageDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndUploadImage);
            }
            if ((this.onUploadImageCompletedDelegate == null)) {
                this.onUploadImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadImageCompleted);
            }
            base.InvokeAsync(this.onBeginUploadImageDelegate, new object[] {
                        token, userid, fs, fileName}, this.onEndUploadImageDelegate, this.onUploadImageCompletedDelegate, userState);
        }
        
        public string[] GetImageListNeededUpload(string token, System.Guid userid, string[] fileNameList) {
            return base.Channel.GetImageListNeededUpload(token, userid, fileNameList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetImageListNeededUpload(string token, System.Guid userid, string[] fileNameList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImageListNeededUpload(token, userid, fileNameList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetImageListNeededUpload(System.IAsyncResult result) {
            return base.Channel.EndGetImageListNeededUpload(result);
        }
        
        private System.IAsyncResult OnBeginGetImageListNeededUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string[] fileNameList = ((string[])(inValues[2]));
            return this.BeginGetImageListNeededUpload(token, userid, fileNameList, callback, asyncState);
        }
        
        private object[] OnEndGetImageListNeededUpload(System.IAsyncResult result) {
            string[] retVal = this.EndGetImageListNeededUpload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetImageListNeededUploadCompleted(object state) {
            if ((this.GetImageListNeededUploadCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImageListNeededUploadCompleted(this, new GetImageListNeededUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetImageListNeededUploadAsync(string token, System.Guid userid, string[] fileNameList) {
            this.GetImageListNeededUploadAsync(token, userid, fileNameList, null);
        }
        
        public void GetImageListNeededUploadAsync(string token, System.Guid userid, string[] fileNameList, object userState) {
            if ((this.onBeginGetImageListNeededUploadDelegate == null)) {
                this.onBeginGetImageListNeededUploadDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetImageListNeededUpload);
            }
            if ((this.onEndGetImageListNeededUploadDelegate == null)) {
                this.onEndGetImageListNeededUploadDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetImageListNeededUpload);
            }
            if ((this.onGetImageListNeededUploadCompletedDelegate == null)) {
                this.onGetImageListNeededUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImageListNeededUploadCompleted);
            }
            base.InvokeAsync(this.onBeginGetImageListNeededUploadDelegate, new object[] {
                        token, userid, fileNameList}, this.onEndGetImageListNeededUploadDelegate, this.onGetImageListNeededUploadCompletedDelegate, userState);
        }
        
        public bool SyncDataFromClient(string token, System.Guid userid, System.Data.DataSet clientDS) {
            return base.Channel.SyncDataFromClient(token, userid, clientDS);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncDataFromClient(string token, System.Guid userid, System.Data.DataSet clientDS, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncDataFromClient(token, userid, clientDS, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncDataFromClient(System.IAsyncResult result) {
            return base.Channel.EndSyncDataFromClient(result);
        }
        
        private System.IAsyncResult OnBeginSyncDataFromClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Data.DataSet clientDS = ((System.Data.DataSet)(inValues[2]));
            return this.BeginSyncDataFromClient(token, userid, clientDS, callback, asyncState);
        }
        
        private object[] OnEndSyncDataFromClient(System.IAsyncResult result) {
            bool retVal = this.EndSyncDataFromClient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncDataFromClientCompleted(object state) {
            if ((this.SyncDataFromClientCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncDataFromClientCompleted(this, new SyncDataFromClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncDataFromClientAsync(string token, System.Guid userid, System.Data.DataSet clientDS) {
            this.SyncDataFromClientAsync(token, userid, clientDS, null);
        }
        
        public void SyncDataFromClientAsync(string token, System.Guid userid, System.Data.DataSet clientDS, object userState) {
            if ((this.onBeginSyncDataFromClientDelegate == null)) {
                this.onBeginSyncDataFromClientDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginSyncDataFromClient);
            }
            if ((this.onEndSyncDataFromClientDelegate == null)) {
                this.onEndSyncDataFromClientDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndSyncDataFromClient);
            }
            if ((this.onSyncDataFromClientCompletedDelegate == null)) {
                this.onSyncDataFromClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncDataFromClientCompleted);
            }
            base.InvokeAsync(this.onBeginSyncDataFromClientDelegate, new object[] {
                        token, userid, clientDS}, this.onEndSyncDataFromClientDelegate, this.onSyncDataFromClientCompletedDelegate, userState);
        }
        
        public MiviTra.House.BLL.WelretraAPI.BatchSite[] GetBatchSiteList(string token, System.Guid userid) {
            return base.Channel.GetBatchSiteList(token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBatchSiteList(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBatchSiteList(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MiviTra.House.BLL.WelretraAPI.BatchSite[] EndGetBatchSiteList(System.IAsyncResult result) {
            return base.Channel.EndGetBatchSiteList(result);
        }
        
        private System.IAsyncResult OnBeginGetBatchSiteList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginGetBatchSiteList(token, userid, callback, asyncState);
        }
        
        private object[] OnEndGetBatchSiteList(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.BatchSite[] retVal = this.EndGetBatchSiteList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBatchSiteListCompleted(object state) {
            if ((this.GetBatchSiteListCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBatchSiteListCompleted(this, new GetBatchSiteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBatchSiteListAsync(string token, System.Guid userid) {
            this.GetBatchSiteListAsync(token, userid, null);
        }
        
        public void GetBatchSiteListAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginGetBatchSiteListDelegate == null)) {
                this.onBeginGetBatchSiteListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetBatchSiteList);
            }
            if ((this.onEndGetBatchSiteListDelegate == null)) {
                this.onEndGetBatchSiteListDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetBatchSiteList);
            }
            if ((this.onGetBatchSiteListCompletedDelegate == null)) {
                this.onGetBatchSiteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBatchSiteListCompleted);
            }
            base.InvokeAsync(this.onBeginGetBatchSiteListDelegate, new object[] {
                        token, userid}, this.onEndGetBatchSiteListDelegate, this.onGetBatchSiteListCompletedDelegate, userState);
        }
        
        public int GetLastNoticeID(string token, System.Guid userid) {
            return base.Channel.GetLastNoticeID(token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastNoticeID(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastNoticeID(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetLastNoticeID(System.IAsyncResult result) {
            return base.Channel.EndGetLastNoticeID(result);
        }
        
        private System.IAsyncResult OnBeginGetLastNoticeID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginGetLastNoticeID(token, userid, callback, asyncState);
        }
        
        private object[] OnEndGetLastNoticeID(System.IAsyncResult result) {
            int retVal = this.EndGetLastNoticeID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastNoticeIDCompleted(object state) {
            if ((this.GetLastNoticeIDCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastNoticeIDCompleted(this, new GetLastNoticeIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastNoticeIDAsync(string token, System.Guid userid) {
            this.GetLastNoticeIDAsync(token, userid, null);
        }
        
        public void GetLastNoticeIDAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginGetLastNoticeIDDelegate == null)) {
                this.onBeginGetLastNoticeIDDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetLastNoticeID);
            }
            if ((this.onEndGetLastNoticeIDDelegate == null)) {
                this.onEndGetLastNoticeIDDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetLastNoticeID);
            }
            if ((this.onGetLastNoticeIDCompletedDelegate == null)) {
                this.onGetLastNoticeIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastNoticeIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastNoticeIDDelegate, new object[] {
                        token, userid}, this.onEndGetLastNoticeIDDelegate, this.onGetLastNoticeIDCompletedDelegate, userState);
        }
        
        public bool SetNoticeIsRead(string token, System.Guid userid, int noticeid) {
            return base.Channel.SetNoticeIsRead(token, userid, noticeid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetNoticeIsRead(string token, System.Guid userid, int noticeid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNoticeIsRead(token, userid, noticeid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSetNoticeIsRead(System.IAsyncResult result) {
            return base.Channel.EndSetNoticeIsRead(result);
        }
        
        private System.IAsyncResult OnBeginSetNoticeIsRead(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            int noticeid = ((int)(inValues[2]));
            return this.BeginSetNoticeIsRead(token, userid, noticeid, callback, asyncState);
        }
        
        private object[] OnEndSetNoticeIsRead(System.IAsyncResult result) {
            bool retVal = this.EndSetNoticeIsRead(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetNoticeIsReadCompleted(object state) {
            if ((this.SetNoticeIsReadCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetNoticeIsReadCompleted(this, new SetNoticeIsReadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetNoticeIsReadAsync(string token, System.Guid userid, int noticeid) {
            this.SetNoticeIsReadAsync(token, userid, noticeid, null);
        }
        
        public void SetNoticeIsReadAsync(string token, System.Guid userid, int noticeid, object userState) {
            if ((this.onBeginSetNoticeIsReadDelegate == null)) {
                this.onBeginSetNoticeIsReadDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginSetNoticeIsRead);
            }
            if ((this.onEndSetNoticeIsReadDelegate == null)) {
                this.onEndSetNoticeIsReadDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndSetNoticeIsRead);
            }
            if ((this.onSetNoticeIsReadCompletedDelegate == null)) {
                this.onSetNoticeIsReadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetNoticeIsReadCompleted);
            }
            base.InvokeAsync(this.onBeginSetNoticeIsReadDelegate, new object[] {
                        token, userid, noticeid}, this.onEndSetNoticeIsReadDelegate, this.onSetNoticeIsReadCompletedDelegate, userState);
        }
        
        public MiviTra.House.BLL.WelretraAPI.SoftUpdater GetSoftUpdater() {
            return base.Channel.GetSoftUpdater();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSoftUpdater(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSoftUpdater(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MiviTra.House.BLL.WelretraAPI.SoftUpdater EndGetSoftUpdater(System.IAsyncResult result) {
            return base.Channel.EndGetSoftUpdater(result);
        }
        
        private System.IAsyncResult OnBeginGetSoftUpdater(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSoftUpdater(callback, asyncState);
        }
        
        private object[] OnEndGetSoftUpdater(System.IAsyncResult result) {
            MiviTra.House.BLL.WelretraAPI.SoftUpdater retVal = this.EndGetSoftUpdater(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSoftUpdaterCompleted(object state) {
            if ((this.GetSoftUpdaterCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSoftUpdaterCompleted(this, new GetSoftUpdaterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSoftUpdaterAsync() {
            this.GetSoftUpdaterAsync(null);
        }
        
        public void GetSoftUpdaterAsync(object userState) {
            if ((this.onBeginGetSoftUpdaterDelegate == null)) {
                this.onBeginGetSoftUpdaterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginGetSoftUpdater);
            }
            if ((this.onEndGetSoftUpdaterDelegate == null)) {
                this.onEndGetSoftUpdaterDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndGetSoftUpdater);
            }
            if ((this.onGetSoftUpdaterCompletedDelegate == null)) {
                this.onGetSoftUpdaterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSoftUpdaterCompleted);
            }
            base.InvokeAsync(this.onBeginGetSoftUpdaterDelegate, null, this.onEndGetSoftUpdaterDelegate, this.onGetSoftUpdaterCompletedDelegate, userState);
        }
        
        public string XmsAccountCheck(string token, System.Guid userid) {
            return base.Channel.XmsAccountCheck(token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginXmsAccountCheck(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginXmsAccountCheck(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndXmsAccountCheck(System.IAsyncResult result) {
            return base.Channel.EndXmsAccountCheck(result);
        }
        
        private System.IAsyncResult OnBeginXmsAccountCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginXmsAccountCheck(token, userid, callback, asyncState);
        }
        
        private object[] OnEndXmsAccountCheck(System.IAsyncResult result) {
            string retVal = this.EndXmsAccountCheck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnXmsAccountCheckCompleted(object state) {
            if ((this.XmsAccountCheckCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.XmsAccountCheckCompleted(this, new XmsAccountCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void XmsAccountCheckAsync(string token, System.Guid userid) {
            this.XmsAccountCheckAsync(token, userid, null);
        }
        
        public void XmsAccountCheckAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginXmsAccountCheckDelegate == null)) {
                this.onBeginXmsAccountCheckDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginXmsAccountCheck);
            }
            if ((this.onEndXmsAccountCheckDelegate == null)) {
                this.onEndXmsAccountCheckDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndXmsAccountCheck);
            }
            if ((this.onXmsAccountCheckCompletedDelegate == null)) {
                this.onXmsAccountCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnXmsAccountCheckCompleted);
            }
            base.InvokeAsync(this.onBeginXmsAccountCheckDelegate, new object[] {
                        token, userid}, this.onEndXmsAccountCheckDelegate, this.onXmsAccountCheckCompletedDelegate, userState);
        }
        
        public string XmsAccountBind(string token, System.Guid userid, string password) {
            return base.Channel.XmsAccountBind(token, userid, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginXmsAccountBind(string token, System.Guid userid, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginXmsAccountBind(token, userid, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndXmsAccountBind(System.IAsyncResult result) {
            return base.Channel.EndXmsAccountBind(result);
        }
        
        private System.IAsyncResult OnBeginXmsAccountBind(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            string password = ((string)(inValues[2]));
            return this.BeginXmsAccountBind(token, userid, password, callback, asyncState);
        }
        
        private object[] OnEndXmsAccountBind(System.IAsyncResult result) {
            string retVal = this.EndXmsAccountBind(result);
            return new object[] {
                    retVal};
        }
        
        private void OnXmsAccountBindCompleted(object state) {
            if ((this.XmsAccountBindCompleted != null)) {
                System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.InvokeAsyncCompletedEventArgs)(state));
                this.XmsAccountBindCompleted(this, new XmsAccountBindCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void XmsAccountBindAsync(string token, System.Guid userid, string password) {
            this.XmsAccountBindAsync(token, userid, password, null);
        }
        
        public void XmsAccountBindAsync(string token, System.Guid userid, string password, object userState) {
            if ((this.onBeginXmsAccountBindDelegate == null)) {
                this.onBeginXmsAccountBindDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.BeginOperationDelegate(this.OnBeginXmsAccountBind);
            }
            if ((this.onEndXmsAccountBindDelegate == null)) {
                this.onEndXmsAccountBindDelegate = new System.ServiceModel.ClientBase<MiviTra.House.BLL.WelretraAPI.APISoap>.EndOperationDelegate(this.OnEndXmsAccountBind);
            }
            if ((this.onXmsAccountBindCompletedDelegate == null)) {
                this.onXmsAccountBindCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnXmsAccountBindCompleted);
            }
            base.InvokeAsync(this.onBeginXmsAccountBindDelegate, new object[] {
                        token, userid, password}, this.onEndXmsAccountBindDelegate, this.onXmsAccountBindCompletedDelegate, userState);
        }
    }
}
