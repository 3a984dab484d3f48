namespace MiviTra.AutoUpdater.WelretraAPI {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MemberGrade", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class MemberGrade : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chinesegradeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chinesyearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime expiredtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gradeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string chinesegrade {
            get {
                return this.chinesegradeField;
            }
            set {
                this.chinesegradeField = value;
                this.RaisePropertyChanged("chinesegrade");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string chinesyear {
            get {
                return this.chinesyearField;
            }
            set {
                this.chinesyearField = value;
                this.RaisePropertyChanged("chinesyear");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime expiredtime {
            get {
                return this.expiredtimeField;
            }
            set {
                this.expiredtimeField = value;
                this.RaisePropertyChanged("expiredtime");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
                this.RaisePropertyChanged("grade");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginInfo", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class LoginInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int authorizationidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime expiredtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid useridField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usernameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int authorizationid {
            get {
                return this.authorizationidField;
            }
            set {
                this.authorizationidField = value;
                this.RaisePropertyChanged("authorizationid");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime expiredtime {
            get {
                return this.expiredtimeField;
            }
            set {
                this.expiredtimeField = value;
                this.RaisePropertyChanged("expiredtime");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
                this.RaisePropertyChanged("userid");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchSite", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class BatchSite : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int batchsiteidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchsitenameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int batchsiteid {
            get {
                return this.batchsiteidField;
            }
            set {
                this.batchsiteidField = value;
                this.RaisePropertyChanged("batchsiteid");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string batchsitename {
            get {
                return this.batchsitenameField;
            }
            set {
                this.batchsitenameField = value;
                this.RaisePropertyChanged("batchsitename");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectCouter", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class CollectCouter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int contactedcounterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int favoredcounterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int fitedcounterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int refusedcounterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int viewedcounterField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int contactedcounter {
            get {
                return this.contactedcounterField;
            }
            set {
                this.contactedcounterField = value;
                this.RaisePropertyChanged("contactedcounter");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int favoredcounter {
            get {
                return this.favoredcounterField;
            }
            set {
                this.favoredcounterField = value;
                this.RaisePropertyChanged("favoredcounter");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int fitedcounter {
            get {
                return this.fitedcounterField;
            }
            set {
                this.fitedcounterField = value;
                this.RaisePropertyChanged("fitedcounter");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int refusedcounter {
            get {
                return this.refusedcounterField;
            }
            set {
                this.refusedcounterField = value;
                this.RaisePropertyChanged("refusedcounter");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int viewedcounter {
            get {
                return this.viewedcounterField;
            }
            set {
                this.viewedcounterField = value;
                this.RaisePropertyChanged("viewedcounter");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncDeleteListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSyncDeleteListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetSyncDeleteListResult;
        
        public GetSyncDeleteListResponse() {
        }
        
        public GetSyncDeleteListResponse(string GetSyncDeleteListResult) {
            this.GetSyncDeleteListResult = GetSyncDeleteListResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncDataSetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSyncDataSetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetSyncDataSetResult;
        
        public GetSyncDataSetResponse() {
        }
        
        public GetSyncDataSetResponse(System.Data.DataSet GetSyncDataSetResult) {
            this.GetSyncDataSetResult = GetSyncDataSetResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadImageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UploadImageResult;
        
        public UploadImageResponse() {
        }
        
        public UploadImageResponse(bool UploadImageResult) {
            this.UploadImageResult = UploadImageResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface APISoapChannel : MiviTra.AutoUpdater.WelretraAPI.APISoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UserLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public UserLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[3]));
            }
        }
        
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.LoginInfo loginInfo {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MiviTra.AutoUpdater.WelretraAPI.LoginInfo)(this.results[1]));
            }
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MiviTra.AutoUpdater.WelretraAPI.MemberGrade)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LoginHeartBeatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public LoginHeartBeatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MiviTra.AutoUpdater.WelretraAPI.MemberGrade)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public RegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LoginoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public LoginoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Client_Sale_Collect_ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public Client_Sale_Collect_ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[2]));
            }
        }
        
        public int pageCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public int totalCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Client_Rent_Collect_ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public Client_Rent_Collect_ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[2]));
            }
        }
        
        public int pageCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public int totalCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Client_Sale_Collect_TelViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public Client_Sale_Collect_TelViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[1]));
            }
        }
        
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Client_Rent_Collect_TelViewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public Client_Rent_Collect_TelViewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[1]));
            }
        }
        
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCollectCouterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetCollectCouterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.CollectCouter Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MiviTra.AutoUpdater.WelretraAPI.CollectCouter)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateImportCounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public UpdateImportCounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CollectVIPApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CollectVIPApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSyncDeleteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSyncDeleteListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSyncDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSyncDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SyncInsertFromLocalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SyncInsertFromLocalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SyncUpdateFromLocalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SyncUpdateFromLocalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SyncDeleteFromLocalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SyncDeleteFromLocalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UploadImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public UploadImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetBatchSiteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBatchSiteListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.BatchSite[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MiviTra.AutoUpdater.WelretraAPI.BatchSite[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetLastNoticeIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetLastNoticeIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SetNoticeIsReadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SetNoticeIsReadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSoftUpdaterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSoftUpdaterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.SoftUpdater Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MiviTra.AutoUpdater.WelretraAPI.SoftUpdater)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class APISoapClient : System.ServiceModel.ClientBase<MiviTra.AutoUpdater.WelretraAPI.APISoap>, MiviTra.AutoUpdater.WelretraAPI.APISoap {
        
        private BeginOperationDelegate onBeginGetCountDelegate;
        
        private EndOperationDelegate onEndGetCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginUserLoginDelegate;
        
        private EndOperationDelegate onEndUserLoginDelegate;
        
        private System.Threading.SendOrPostCallback onUserLoginCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginHeartBeatDelegate;
        
        private EndOperationDelegate onEndLoginHeartBeatDelegate;
        
        private System.Threading.SendOrPostCallback onLoginHeartBeatCompletedDelegate;
        
        private BeginOperationDelegate onBeginRegisterDelegate;
        
        private EndOperationDelegate onEndRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginoutDelegate;
        
        private EndOperationDelegate onEndLoginoutDelegate;
        
        private System.Threading.SendOrPostCallback onLoginoutCompletedDelegate;
        
        private BeginOperationDelegate onBeginClient_Sale_Collect_ListDelegate;
        
        private EndOperationDelegate onEndClient_Sale_Collect_ListDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Sale_Collect_ListCompletedDelegate;
        
        private BeginOperationDelegate onBeginClient_Rent_Collect_ListDelegate;
        
        private EndOperationDelegate onEndClient_Rent_Collect_ListDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Rent_Collect_ListCompletedDelegate;
        
        private BeginOperationDelegate onBeginClient_Sale_Collect_TelViewDelegate;
        
        private EndOperationDelegate onEndClient_Sale_Collect_TelViewDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Sale_Collect_TelViewCompletedDelegate;
        
        private BeginOperationDelegate onBeginClient_Rent_Collect_TelViewDelegate;
        
        private EndOperationDelegate onEndClient_Rent_Collect_TelViewDelegate;
        
        private System.Threading.SendOrPostCallback onClient_Rent_Collect_TelViewCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCollectCouterDelegate;
        
        private EndOperationDelegate onEndGetCollectCouterDelegate;
        
        private System.Threading.SendOrPostCallback onGetCollectCouterCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateImportCounterDelegate;
        
        private EndOperationDelegate onEndUpdateImportCounterDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateImportCounterCompletedDelegate;
        
        private BeginOperationDelegate onBeginCollectVIPApplyDelegate;
        
        private EndOperationDelegate onEndCollectVIPApplyDelegate;
        
        private System.Threading.SendOrPostCallback onCollectVIPApplyCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSyncDeleteListDelegate;
        
        private EndOperationDelegate onEndGetSyncDeleteListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDeleteListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSyncDataSetDelegate;
        
        private EndOperationDelegate onEndGetSyncDataSetDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncDataSetCompletedDelegate;
        
        private BeginOperationDelegate onBeginSyncInsertFromLocalDelegate;
        
        private EndOperationDelegate onEndSyncInsertFromLocalDelegate;
        
        private System.Threading.SendOrPostCallback onSyncInsertFromLocalCompletedDelegate;
        
        private BeginOperationDelegate onBeginSyncUpdateFromLocalDelegate;
        
        private EndOperationDelegate onEndSyncUpdateFromLocalDelegate;
        
        private System.Threading.SendOrPostCallback onSyncUpdateFromLocalCompletedDelegate;
        
        private BeginOperationDelegate onBeginSyncDeleteFromLocalDelegate;
        
        private EndOperationDelegate onEndSyncDeleteFromLocalDelegate;
        
        private System.Threading.SendOrPostCallback onSyncDeleteFromLocalCompletedDelegate;
        
        private BeginOperationDelegate onBeginUploadImageDelegate;
        
        private EndOperationDelegate onEndUploadImageDelegate;
        
        private System.Threading.SendOrPostCallback onUploadImageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBatchSiteListDelegate;
        
        private EndOperationDelegate onEndGetBatchSiteListDelegate;
        
        private System.Threading.SendOrPostCallback onGetBatchSiteListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLastNoticeIDDelegate;
        
        private EndOperationDelegate onEndGetLastNoticeIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastNoticeIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetNoticeIsReadDelegate;
        
        private EndOperationDelegate onEndSetNoticeIsReadDelegate;
        
        private System.Threading.SendOrPostCallback onSetNoticeIsReadCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSoftUpdaterDelegate;
        
        private EndOperationDelegate onEndGetSoftUpdaterDelegate;
        
        private System.Threading.SendOrPostCallback onGetSoftUpdaterCompletedDelegate;
        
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
        
        public event System.EventHandler<GetCountCompletedEventArgs> GetCountCompleted;
        
        public event System.EventHandler<UserLoginCompletedEventArgs> UserLoginCompleted;
        
        public event System.EventHandler<LoginHeartBeatCompletedEventArgs> LoginHeartBeatCompleted;
        
        public event System.EventHandler<RegisterCompletedEventArgs> RegisterCompleted;
        
        public event System.EventHandler<LoginoutCompletedEventArgs> LoginoutCompleted;
        
        public event System.EventHandler<Client_Sale_Collect_ListCompletedEventArgs> Client_Sale_Collect_ListCompleted;
        
        public event System.EventHandler<Client_Rent_Collect_ListCompletedEventArgs> Client_Rent_Collect_ListCompleted;
        
        public event System.EventHandler<Client_Sale_Collect_TelViewCompletedEventArgs> Client_Sale_Collect_TelViewCompleted;
        
        public event System.EventHandler<Client_Rent_Collect_TelViewCompletedEventArgs> Client_Rent_Collect_TelViewCompleted;
        
        public event System.EventHandler<GetCollectCouterCompletedEventArgs> GetCollectCouterCompleted;
        
        public event System.EventHandler<UpdateImportCounterCompletedEventArgs> UpdateImportCounterCompleted;
        
        public event System.EventHandler<CollectVIPApplyCompletedEventArgs> CollectVIPApplyCompleted;
        
        public event System.EventHandler<GetSyncDeleteListCompletedEventArgs> GetSyncDeleteListCompleted;
        
        public event System.EventHandler<GetSyncDataSetCompletedEventArgs> GetSyncDataSetCompleted;
        
        public event System.EventHandler<SyncInsertFromLocalCompletedEventArgs> SyncInsertFromLocalCompleted;
        
        public event System.EventHandler<SyncUpdateFromLocalCompletedEventArgs> SyncUpdateFromLocalCompleted;
        
        public event System.EventHandler<SyncDeleteFromLocalCompletedEventArgs> SyncDeleteFromLocalCompleted;
        
        public event System.EventHandler<UploadImageCompletedEventArgs> UploadImageCompleted;
        
        public event System.EventHandler<GetBatchSiteListCompletedEventArgs> GetBatchSiteListCompleted;
        
        public event System.EventHandler<GetLastNoticeIDCompletedEventArgs> GetLastNoticeIDCompleted;
        
        public event System.EventHandler<SetNoticeIsReadCompletedEventArgs> SetNoticeIsReadCompleted;
        
        public event System.EventHandler<GetSoftUpdaterCompletedEventArgs> GetSoftUpdaterCompleted;
        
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCountCompleted(this, new GetCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountAsync() {
            this.GetCountAsync(null);
        }
        
        public void GetCountAsync(object userState) {
            if ((this.onBeginGetCountDelegate == null)) {
                this.onBeginGetCountDelegate = new BeginOperationDelegate(this.OnBeginGetCount);
            }
            if ((this.onEndGetCountDelegate == null)) {
                this.onEndGetCountDelegate = new EndOperationDelegate(this.OnEndGetCount);
            }
            if ((this.onGetCountCompletedDelegate == null)) {
                this.onGetCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountDelegate, null, this.onEndGetCountDelegate, this.onGetCountCompletedDelegate, userState);
        }
        
        public bool UserLogin(out string errMsg, out MiviTra.AutoUpdater.WelretraAPI.LoginInfo loginInfo, out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, string mobile, string password, string lockid, string clientVersion) {
            return base.Channel.UserLogin(out errMsg, out loginInfo, out memberGrade, mobile, password, lockid, clientVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUserLogin(string mobile, string password, string lockid, string clientVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserLogin(mobile, password, lockid, clientVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUserLogin(out string errMsg, out MiviTra.AutoUpdater.WelretraAPI.LoginInfo loginInfo, out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, System.IAsyncResult result) {
            return base.Channel.EndUserLogin(out errMsg, out loginInfo, out memberGrade, result);
        }
        
        private System.IAsyncResult OnBeginUserLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mobile = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string lockid = ((string)(inValues[2]));
            string clientVersion = ((string)(inValues[3]));
            return this.BeginUserLogin(mobile, password, lockid, clientVersion, callback, asyncState);
        }
        
        private object[] OnEndUserLogin(System.IAsyncResult result) {
            string errMsg;
            MiviTra.AutoUpdater.WelretraAPI.LoginInfo loginInfo;
            MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade;
            bool retVal = this.EndUserLogin(out errMsg, out loginInfo, out memberGrade, result);
            return new object[] {
                    errMsg,
                    loginInfo,
                    memberGrade,
                    retVal};
        }
        
        private void OnUserLoginCompleted(object state) {
            if ((this.UserLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UserLoginCompleted(this, new UserLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserLoginAsync(string mobile, string password, string lockid, string clientVersion) {
            this.UserLoginAsync(mobile, password, lockid, clientVersion, null);
        }
        
        public void UserLoginAsync(string mobile, string password, string lockid, string clientVersion, object userState) {
            if ((this.onBeginUserLoginDelegate == null)) {
                this.onBeginUserLoginDelegate = new BeginOperationDelegate(this.OnBeginUserLogin);
            }
            if ((this.onEndUserLoginDelegate == null)) {
                this.onEndUserLoginDelegate = new EndOperationDelegate(this.OnEndUserLogin);
            }
            if ((this.onUserLoginCompletedDelegate == null)) {
                this.onUserLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserLoginCompleted);
            }
            base.InvokeAsync(this.onBeginUserLoginDelegate, new object[] {
                        mobile,
                        password,
                        lockid,
                        clientVersion}, this.onEndUserLoginDelegate, this.onUserLoginCompletedDelegate, userState);
        }
        
        public bool LoginHeartBeat(out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, string token, System.Guid userid) {
            return base.Channel.LoginHeartBeat(out memberGrade, token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoginHeartBeat(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginHeartBeat(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndLoginHeartBeat(out MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade, System.IAsyncResult result) {
            return base.Channel.EndLoginHeartBeat(out memberGrade, result);
        }
        
        private System.IAsyncResult OnBeginLoginHeartBeat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginLoginHeartBeat(token, userid, callback, asyncState);
        }
        
        private object[] OnEndLoginHeartBeat(System.IAsyncResult result) {
            MiviTra.AutoUpdater.WelretraAPI.MemberGrade memberGrade;
            bool retVal = this.EndLoginHeartBeat(out memberGrade, result);
            return new object[] {
                    memberGrade,
                    retVal};
        }
        
        private void OnLoginHeartBeatCompleted(object state) {
            if ((this.LoginHeartBeatCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginHeartBeatCompleted(this, new LoginHeartBeatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginHeartBeatAsync(string token, System.Guid userid) {
            this.LoginHeartBeatAsync(token, userid, null);
        }
        
        public void LoginHeartBeatAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginLoginHeartBeatDelegate == null)) {
                this.onBeginLoginHeartBeatDelegate = new BeginOperationDelegate(this.OnBeginLoginHeartBeat);
            }
            if ((this.onEndLoginHeartBeatDelegate == null)) {
                this.onEndLoginHeartBeatDelegate = new EndOperationDelegate(this.OnEndLoginHeartBeat);
            }
            if ((this.onLoginHeartBeatCompletedDelegate == null)) {
                this.onLoginHeartBeatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginHeartBeatCompleted);
            }
            base.InvokeAsync(this.onBeginLoginHeartBeatDelegate, new object[] {
                        token,
                        userid}, this.onEndLoginHeartBeatDelegate, this.onLoginHeartBeatCompletedDelegate, userState);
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
            string errMsg;
            bool retVal = this.EndRegister(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnRegisterCompleted(object state) {
            if ((this.RegisterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterCompleted(this, new RegisterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterAsync(System.Guid cityID, string companyName, string name, string mobile, string password) {
            this.RegisterAsync(cityID, companyName, name, mobile, password, null);
        }
        
        public void RegisterAsync(System.Guid cityID, string companyName, string name, string mobile, string password, object userState) {
            if ((this.onBeginRegisterDelegate == null)) {
                this.onBeginRegisterDelegate = new BeginOperationDelegate(this.OnBeginRegister);
            }
            if ((this.onEndRegisterDelegate == null)) {
                this.onEndRegisterDelegate = new EndOperationDelegate(this.OnEndRegister);
            }
            if ((this.onRegisterCompletedDelegate == null)) {
                this.onRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDelegate, new object[] {
                        cityID,
                        companyName,
                        name,
                        mobile,
                        password}, this.onEndRegisterDelegate, this.onRegisterCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginoutCompleted(this, new LoginoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginoutAsync(string token, System.Guid userid) {
            this.LoginoutAsync(token, userid, null);
        }
        
        public void LoginoutAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginLoginoutDelegate == null)) {
                this.onBeginLoginoutDelegate = new BeginOperationDelegate(this.OnBeginLoginout);
            }
            if ((this.onEndLoginoutDelegate == null)) {
                this.onEndLoginoutDelegate = new EndOperationDelegate(this.OnEndLoginout);
            }
            if ((this.onLoginoutCompletedDelegate == null)) {
                this.onLoginoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginoutCompleted);
            }
            base.InvokeAsync(this.onBeginLoginoutDelegate, new object[] {
                        token,
                        userid}, this.onEndLoginoutDelegate, this.onLoginoutCompletedDelegate, userState);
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
            int pageCount;
            int totalCount;
            System.Data.DataTable retVal = this.EndClient_Sale_Collect_List(out pageCount, out totalCount, result);
            return new object[] {
                    pageCount,
                    totalCount,
                    retVal};
        }
        
        private void OnClient_Sale_Collect_ListCompleted(object state) {
            if ((this.Client_Sale_Collect_ListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Client_Sale_Collect_ListCompleted(this, new Client_Sale_Collect_ListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Sale_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize) {
            this.Client_Sale_Collect_ListAsync(token, userid, query, collectSet, orderby, pageIndex, pageSize, null);
        }
        
        public void Client_Sale_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, object userState) {
            if ((this.onBeginClient_Sale_Collect_ListDelegate == null)) {
                this.onBeginClient_Sale_Collect_ListDelegate = new BeginOperationDelegate(this.OnBeginClient_Sale_Collect_List);
            }
            if ((this.onEndClient_Sale_Collect_ListDelegate == null)) {
                this.onEndClient_Sale_Collect_ListDelegate = new EndOperationDelegate(this.OnEndClient_Sale_Collect_List);
            }
            if ((this.onClient_Sale_Collect_ListCompletedDelegate == null)) {
                this.onClient_Sale_Collect_ListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Sale_Collect_ListCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Sale_Collect_ListDelegate, new object[] {
                        token,
                        userid,
                        query,
                        collectSet,
                        orderby,
                        pageIndex,
                        pageSize}, this.onEndClient_Sale_Collect_ListDelegate, this.onClient_Sale_Collect_ListCompletedDelegate, userState);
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
            int pageCount;
            int totalCount;
            System.Data.DataTable retVal = this.EndClient_Rent_Collect_List(out pageCount, out totalCount, result);
            return new object[] {
                    pageCount,
                    totalCount,
                    retVal};
        }
        
        private void OnClient_Rent_Collect_ListCompleted(object state) {
            if ((this.Client_Rent_Collect_ListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Client_Rent_Collect_ListCompleted(this, new Client_Rent_Collect_ListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Rent_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize) {
            this.Client_Rent_Collect_ListAsync(token, userid, query, collectSet, orderby, pageIndex, pageSize, null);
        }
        
        public void Client_Rent_Collect_ListAsync(string token, System.Guid userid, string query, string collectSet, string orderby, int pageIndex, int pageSize, object userState) {
            if ((this.onBeginClient_Rent_Collect_ListDelegate == null)) {
                this.onBeginClient_Rent_Collect_ListDelegate = new BeginOperationDelegate(this.OnBeginClient_Rent_Collect_List);
            }
            if ((this.onEndClient_Rent_Collect_ListDelegate == null)) {
                this.onEndClient_Rent_Collect_ListDelegate = new EndOperationDelegate(this.OnEndClient_Rent_Collect_List);
            }
            if ((this.onClient_Rent_Collect_ListCompletedDelegate == null)) {
                this.onClient_Rent_Collect_ListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Rent_Collect_ListCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Rent_Collect_ListDelegate, new object[] {
                        token,
                        userid,
                        query,
                        collectSet,
                        orderby,
                        pageIndex,
                        pageSize}, this.onEndClient_Rent_Collect_ListDelegate, this.onClient_Rent_Collect_ListCompletedDelegate, userState);
        }
        
        public System.Data.DataTable Client_Sale_Collect_TelView(out string errMsg, string token, System.Guid userid, System.Guid collectid, bool IsViewed) {
            return base.Channel.Client_Sale_Collect_TelView(out errMsg, token, userid, collectid, IsViewed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Sale_Collect_TelView(string token, System.Guid userid, System.Guid collectid, bool IsViewed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Sale_Collect_TelView(token, userid, collectid, IsViewed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndClient_Sale_Collect_TelView(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndClient_Sale_Collect_TelView(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginClient_Sale_Collect_TelView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            bool IsViewed = ((bool)(inValues[3]));
            return this.BeginClient_Sale_Collect_TelView(token, userid, collectid, IsViewed, callback, asyncState);
        }
        
        private object[] OnEndClient_Sale_Collect_TelView(System.IAsyncResult result) {
            string errMsg;
            System.Data.DataTable retVal = this.EndClient_Sale_Collect_TelView(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnClient_Sale_Collect_TelViewCompleted(object state) {
            if ((this.Client_Sale_Collect_TelViewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Client_Sale_Collect_TelViewCompleted(this, new Client_Sale_Collect_TelViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Sale_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid, bool IsViewed) {
            this.Client_Sale_Collect_TelViewAsync(token, userid, collectid, IsViewed, null);
        }
        
        public void Client_Sale_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid, bool IsViewed, object userState) {
            if ((this.onBeginClient_Sale_Collect_TelViewDelegate == null)) {
                this.onBeginClient_Sale_Collect_TelViewDelegate = new BeginOperationDelegate(this.OnBeginClient_Sale_Collect_TelView);
            }
            if ((this.onEndClient_Sale_Collect_TelViewDelegate == null)) {
                this.onEndClient_Sale_Collect_TelViewDelegate = new EndOperationDelegate(this.OnEndClient_Sale_Collect_TelView);
            }
            if ((this.onClient_Sale_Collect_TelViewCompletedDelegate == null)) {
                this.onClient_Sale_Collect_TelViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Sale_Collect_TelViewCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Sale_Collect_TelViewDelegate, new object[] {
                        token,
                        userid,
                        collectid,
                        IsViewed}, this.onEndClient_Sale_Collect_TelViewDelegate, this.onClient_Sale_Collect_TelViewCompletedDelegate, userState);
        }
        
        public System.Data.DataTable Client_Rent_Collect_TelView(out string errMsg, string token, System.Guid userid, System.Guid collectid, bool IsViewed) {
            return base.Channel.Client_Rent_Collect_TelView(out errMsg, token, userid, collectid, IsViewed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClient_Rent_Collect_TelView(string token, System.Guid userid, System.Guid collectid, bool IsViewed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClient_Rent_Collect_TelView(token, userid, collectid, IsViewed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndClient_Rent_Collect_TelView(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndClient_Rent_Collect_TelView(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginClient_Rent_Collect_TelView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            System.Guid collectid = ((System.Guid)(inValues[2]));
            bool IsViewed = ((bool)(inValues[3]));
            return this.BeginClient_Rent_Collect_TelView(token, userid, collectid, IsViewed, callback, asyncState);
        }
        
        private object[] OnEndClient_Rent_Collect_TelView(System.IAsyncResult result) {
            string errMsg;
            System.Data.DataTable retVal = this.EndClient_Rent_Collect_TelView(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnClient_Rent_Collect_TelViewCompleted(object state) {
            if ((this.Client_Rent_Collect_TelViewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Client_Rent_Collect_TelViewCompleted(this, new Client_Rent_Collect_TelViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Client_Rent_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid, bool IsViewed) {
            this.Client_Rent_Collect_TelViewAsync(token, userid, collectid, IsViewed, null);
        }
        
        public void Client_Rent_Collect_TelViewAsync(string token, System.Guid userid, System.Guid collectid, bool IsViewed, object userState) {
            if ((this.onBeginClient_Rent_Collect_TelViewDelegate == null)) {
                this.onBeginClient_Rent_Collect_TelViewDelegate = new BeginOperationDelegate(this.OnBeginClient_Rent_Collect_TelView);
            }
            if ((this.onEndClient_Rent_Collect_TelViewDelegate == null)) {
                this.onEndClient_Rent_Collect_TelViewDelegate = new EndOperationDelegate(this.OnEndClient_Rent_Collect_TelView);
            }
            if ((this.onClient_Rent_Collect_TelViewCompletedDelegate == null)) {
                this.onClient_Rent_Collect_TelViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClient_Rent_Collect_TelViewCompleted);
            }
            base.InvokeAsync(this.onBeginClient_Rent_Collect_TelViewDelegate, new object[] {
                        token,
                        userid,
                        collectid,
                        IsViewed}, this.onEndClient_Rent_Collect_TelViewDelegate, this.onClient_Rent_Collect_TelViewCompletedDelegate, userState);
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.CollectCouter GetCollectCouter(string token, System.Guid userid, int minute) {
            return base.Channel.GetCollectCouter(token, userid, minute);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCollectCouter(string token, System.Guid userid, int minute, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCollectCouter(token, userid, minute, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MiviTra.AutoUpdater.WelretraAPI.CollectCouter EndGetCollectCouter(System.IAsyncResult result) {
            return base.Channel.EndGetCollectCouter(result);
        }
        
        private System.IAsyncResult OnBeginGetCollectCouter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            int minute = ((int)(inValues[2]));
            return this.BeginGetCollectCouter(token, userid, minute, callback, asyncState);
        }
        
        private object[] OnEndGetCollectCouter(System.IAsyncResult result) {
            MiviTra.AutoUpdater.WelretraAPI.CollectCouter retVal = this.EndGetCollectCouter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCollectCouterCompleted(object state) {
            if ((this.GetCollectCouterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCollectCouterCompleted(this, new GetCollectCouterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCollectCouterAsync(string token, System.Guid userid, int minute) {
            this.GetCollectCouterAsync(token, userid, minute, null);
        }
        
        public void GetCollectCouterAsync(string token, System.Guid userid, int minute, object userState) {
            if ((this.onBeginGetCollectCouterDelegate == null)) {
                this.onBeginGetCollectCouterDelegate = new BeginOperationDelegate(this.OnBeginGetCollectCouter);
            }
            if ((this.onEndGetCollectCouterDelegate == null)) {
                this.onEndGetCollectCouterDelegate = new EndOperationDelegate(this.OnEndGetCollectCouter);
            }
            if ((this.onGetCollectCouterCompletedDelegate == null)) {
                this.onGetCollectCouterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCollectCouterCompleted);
            }
            base.InvokeAsync(this.onBeginGetCollectCouterDelegate, new object[] {
                        token,
                        userid,
                        minute}, this.onEndGetCollectCouterDelegate, this.onGetCollectCouterCompletedDelegate, userState);
        }
        
        public bool UpdateImportCounter(out string errMsg, string token, System.Guid userid) {
            return base.Channel.UpdateImportCounter(out errMsg, token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateImportCounter(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateImportCounter(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateImportCounter(out string errMsg, System.IAsyncResult result) {
            return base.Channel.EndUpdateImportCounter(out errMsg, result);
        }
        
        private System.IAsyncResult OnBeginUpdateImportCounter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginUpdateImportCounter(token, userid, callback, asyncState);
        }
        
        private object[] OnEndUpdateImportCounter(System.IAsyncResult result) {
            string errMsg;
            bool retVal = this.EndUpdateImportCounter(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnUpdateImportCounterCompleted(object state) {
            if ((this.UpdateImportCounterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateImportCounterCompleted(this, new UpdateImportCounterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateImportCounterAsync(string token, System.Guid userid) {
            this.UpdateImportCounterAsync(token, userid, null);
        }
        
        public void UpdateImportCounterAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginUpdateImportCounterDelegate == null)) {
                this.onBeginUpdateImportCounterDelegate = new BeginOperationDelegate(this.OnBeginUpdateImportCounter);
            }
            if ((this.onEndUpdateImportCounterDelegate == null)) {
                this.onEndUpdateImportCounterDelegate = new EndOperationDelegate(this.OnEndUpdateImportCounter);
            }
            if ((this.onUpdateImportCounterCompletedDelegate == null)) {
                this.onUpdateImportCounterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateImportCounterCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateImportCounterDelegate, new object[] {
                        token,
                        userid}, this.onEndUpdateImportCounterDelegate, this.onUpdateImportCounterCompletedDelegate, userState);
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
            string errMsg;
            bool retVal = this.EndCollectVIPApply(out errMsg, result);
            return new object[] {
                    errMsg,
                    retVal};
        }
        
        private void OnCollectVIPApplyCompleted(object state) {
            if ((this.CollectVIPApplyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CollectVIPApplyCompleted(this, new CollectVIPApplyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CollectVIPApplyAsync(string token, System.Guid userid) {
            this.CollectVIPApplyAsync(token, userid, null);
        }
        
        public void CollectVIPApplyAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginCollectVIPApplyDelegate == null)) {
                this.onBeginCollectVIPApplyDelegate = new BeginOperationDelegate(this.OnBeginCollectVIPApply);
            }
            if ((this.onEndCollectVIPApplyDelegate == null)) {
                this.onEndCollectVIPApplyDelegate = new EndOperationDelegate(this.OnEndCollectVIPApply);
            }
            if ((this.onCollectVIPApplyCompletedDelegate == null)) {
                this.onCollectVIPApplyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCollectVIPApplyCompleted);
            }
            base.InvokeAsync(this.onBeginCollectVIPApplyDelegate, new object[] {
                        token,
                        userid}, this.onEndCollectVIPApplyDelegate, this.onCollectVIPApplyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListResponse MiviTra.AutoUpdater.WelretraAPI.APISoap.GetSyncDeleteList(MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest request) {
            return base.Channel.GetSyncDeleteList(request);
        }

        public string GetSyncDeleteList(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest inValue = new MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListResponse retVal = ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).GetSyncDeleteList(inValue);
            return retVal.GetSyncDeleteListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.AutoUpdater.WelretraAPI.APISoap.BeginGetSyncDeleteList(MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDeleteList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDeleteList(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest inValue = new MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            return ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).BeginGetSyncDeleteList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListResponse MiviTra.AutoUpdater.WelretraAPI.APISoap.EndGetSyncDeleteList(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDeleteList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSyncDeleteList(System.IAsyncResult result) {
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDeleteListResponse retVal = ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).EndGetSyncDeleteList(result);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDeleteListCompleted(this, new GetSyncDeleteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDeleteListAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.GetSyncDeleteListAsync(token, userid, lastSyncTime, null);
        }
        
        public void GetSyncDeleteListAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginGetSyncDeleteListDelegate == null)) {
                this.onBeginGetSyncDeleteListDelegate = new BeginOperationDelegate(this.OnBeginGetSyncDeleteList);
            }
            if ((this.onEndGetSyncDeleteListDelegate == null)) {
                this.onEndGetSyncDeleteListDelegate = new EndOperationDelegate(this.OnEndGetSyncDeleteList);
            }
            if ((this.onGetSyncDeleteListCompletedDelegate == null)) {
                this.onGetSyncDeleteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDeleteListCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDeleteListDelegate, new object[] {
                        token,
                        userid,
                        lastSyncTime}, this.onEndGetSyncDeleteListDelegate, this.onGetSyncDeleteListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetResponse MiviTra.AutoUpdater.WelretraAPI.APISoap.GetSyncDataSet(MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest request) {
            return base.Channel.GetSyncDataSet(request);
        }
        
        public System.Data.DataSet GetSyncDataSet(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest inValue = new MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetResponse retVal = ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).GetSyncDataSet(inValue);
            return retVal.GetSyncDataSetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.AutoUpdater.WelretraAPI.APISoap.BeginGetSyncDataSet(MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncDataSet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncDataSet(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest inValue = new MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.lastSyncTime = lastSyncTime;
            return ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).BeginGetSyncDataSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetResponse MiviTra.AutoUpdater.WelretraAPI.APISoap.EndGetSyncDataSet(System.IAsyncResult result) {
            return base.Channel.EndGetSyncDataSet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSyncDataSet(System.IAsyncResult result) {
            MiviTra.AutoUpdater.WelretraAPI.GetSyncDataSetResponse retVal = ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).EndGetSyncDataSet(result);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncDataSetCompleted(this, new GetSyncDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSyncDataSetAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.GetSyncDataSetAsync(token, userid, lastSyncTime, null);
        }
        
        public void GetSyncDataSetAsync(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginGetSyncDataSetDelegate == null)) {
                this.onBeginGetSyncDataSetDelegate = new BeginOperationDelegate(this.OnBeginGetSyncDataSet);
            }
            if ((this.onEndGetSyncDataSetDelegate == null)) {
                this.onEndGetSyncDataSetDelegate = new EndOperationDelegate(this.OnEndGetSyncDataSet);
            }
            if ((this.onGetSyncDataSetCompletedDelegate == null)) {
                this.onGetSyncDataSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncDataSetCompleted);
            }
            base.InvokeAsync(this.onBeginGetSyncDataSetDelegate, new object[] {
                        token,
                        userid,
                        lastSyncTime}, this.onEndGetSyncDataSetDelegate, this.onGetSyncDataSetCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SyncInsertFromLocalCompleted(this, new SyncInsertFromLocalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncInsertFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt) {
            this.SyncInsertFromLocalAsync(token, userid, dt, null);
        }
        
        public void SyncInsertFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt, object userState) {
            if ((this.onBeginSyncInsertFromLocalDelegate == null)) {
                this.onBeginSyncInsertFromLocalDelegate = new BeginOperationDelegate(this.OnBeginSyncInsertFromLocal);
            }
            if ((this.onEndSyncInsertFromLocalDelegate == null)) {
                this.onEndSyncInsertFromLocalDelegate = new EndOperationDelegate(this.OnEndSyncInsertFromLocal);
            }
            if ((this.onSyncInsertFromLocalCompletedDelegate == null)) {
                this.onSyncInsertFromLocalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncInsertFromLocalCompleted);
            }
            base.InvokeAsync(this.onBeginSyncInsertFromLocalDelegate, new object[] {
                        token,
                        userid,
                        dt}, this.onEndSyncInsertFromLocalDelegate, this.onSyncInsertFromLocalCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SyncUpdateFromLocalCompleted(this, new SyncUpdateFromLocalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncUpdateFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt, string keyName) {
            this.SyncUpdateFromLocalAsync(token, userid, dt, keyName, null);
        }
        
        public void SyncUpdateFromLocalAsync(string token, System.Guid userid, System.Data.DataTable dt, string keyName, object userState) {
            if ((this.onBeginSyncUpdateFromLocalDelegate == null)) {
                this.onBeginSyncUpdateFromLocalDelegate = new BeginOperationDelegate(this.OnBeginSyncUpdateFromLocal);
            }
            if ((this.onEndSyncUpdateFromLocalDelegate == null)) {
                this.onEndSyncUpdateFromLocalDelegate = new EndOperationDelegate(this.OnEndSyncUpdateFromLocal);
            }
            if ((this.onSyncUpdateFromLocalCompletedDelegate == null)) {
                this.onSyncUpdateFromLocalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncUpdateFromLocalCompleted);
            }
            base.InvokeAsync(this.onBeginSyncUpdateFromLocalDelegate, new object[] {
                        token,
                        userid,
                        dt,
                        keyName}, this.onEndSyncUpdateFromLocalDelegate, this.onSyncUpdateFromLocalCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SyncDeleteFromLocalCompleted(this, new SyncDeleteFromLocalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncDeleteFromLocalAsync(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue) {
            this.SyncDeleteFromLocalAsync(token, userid, tableName, keyname, keyvalue, null);
        }
        
        public void SyncDeleteFromLocalAsync(string token, System.Guid userid, string tableName, string keyname, System.Guid keyvalue, object userState) {
            if ((this.onBeginSyncDeleteFromLocalDelegate == null)) {
                this.onBeginSyncDeleteFromLocalDelegate = new BeginOperationDelegate(this.OnBeginSyncDeleteFromLocal);
            }
            if ((this.onEndSyncDeleteFromLocalDelegate == null)) {
                this.onEndSyncDeleteFromLocalDelegate = new EndOperationDelegate(this.OnEndSyncDeleteFromLocal);
            }
            if ((this.onSyncDeleteFromLocalCompletedDelegate == null)) {
                this.onSyncDeleteFromLocalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncDeleteFromLocalCompleted);
            }
            base.InvokeAsync(this.onBeginSyncDeleteFromLocalDelegate, new object[] {
                        token,
                        userid,
                        tableName,
                        keyname,
                        keyvalue}, this.onEndSyncDeleteFromLocalDelegate, this.onSyncDeleteFromLocalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.AutoUpdater.WelretraAPI.UploadImageResponse MiviTra.AutoUpdater.WelretraAPI.APISoap.UploadImage(MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest request) {
            return base.Channel.UploadImage(request);
        }
        
        public bool UploadImage(string token, System.Guid userid, byte[] fs, string fileName) {
            MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest inValue = new MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.fs = fs;
            inValue.fileName = fileName;
            MiviTra.AutoUpdater.WelretraAPI.UploadImageResponse retVal = ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).UploadImage(inValue);
            return retVal.UploadImageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MiviTra.AutoUpdater.WelretraAPI.APISoap.BeginUploadImage(MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadImage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadImage(string token, System.Guid userid, byte[] fs, string fileName, System.AsyncCallback callback, object asyncState) {
            MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest inValue = new MiviTra.AutoUpdater.WelretraAPI.UploadImageRequest();
            inValue.token = token;
            inValue.userid = userid;
            inValue.fs = fs;
            inValue.fileName = fileName;
            return ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).BeginUploadImage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiviTra.AutoUpdater.WelretraAPI.UploadImageResponse MiviTra.AutoUpdater.WelretraAPI.APISoap.EndUploadImage(System.IAsyncResult result) {
            return base.Channel.EndUploadImage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUploadImage(System.IAsyncResult result) {
            MiviTra.AutoUpdater.WelretraAPI.UploadImageResponse retVal = ((MiviTra.AutoUpdater.WelretraAPI.APISoap)(this)).EndUploadImage(result);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadImageCompleted(this, new UploadImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadImageAsync(string token, System.Guid userid, byte[] fs, string fileName) {
            this.UploadImageAsync(token, userid, fs, fileName, null);
        }
        
        public void UploadImageAsync(string token, System.Guid userid, byte[] fs, string fileName, object userState) {
            if ((this.onBeginUploadImageDelegate == null)) {
                this.onBeginUploadImageDelegate = new BeginOperationDelegate(this.OnBeginUploadImage);
            }
            if ((this.onEndUploadImageDelegate == null)) {
                this.onEndUploadImageDelegate = new EndOperationDelegate(this.OnEndUploadImage);
            }
            if ((this.onUploadImageCompletedDelegate == null)) {
                this.onUploadImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadImageCompleted);
            }
            base.InvokeAsync(this.onBeginUploadImageDelegate, new object[] {
                        token,
                        userid,
                        fs,
                        fileName}, this.onEndUploadImageDelegate, this.onUploadImageCompletedDelegate, userState);
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.BatchSite[] GetBatchSiteList(string token, System.Guid userid) {
            return base.Channel.GetBatchSiteList(token, userid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBatchSiteList(string token, System.Guid userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBatchSiteList(token, userid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MiviTra.AutoUpdater.WelretraAPI.BatchSite[] EndGetBatchSiteList(System.IAsyncResult result) {
            return base.Channel.EndGetBatchSiteList(result);
        }
        
        private System.IAsyncResult OnBeginGetBatchSiteList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid userid = ((System.Guid)(inValues[1]));
            return this.BeginGetBatchSiteList(token, userid, callback, asyncState);
        }
        
        private object[] OnEndGetBatchSiteList(System.IAsyncResult result) {
            MiviTra.AutoUpdater.WelretraAPI.BatchSite[] retVal = this.EndGetBatchSiteList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBatchSiteListCompleted(object state) {
            if ((this.GetBatchSiteListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBatchSiteListCompleted(this, new GetBatchSiteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBatchSiteListAsync(string token, System.Guid userid) {
            this.GetBatchSiteListAsync(token, userid, null);
        }
        
        public void GetBatchSiteListAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginGetBatchSiteListDelegate == null)) {
                this.onBeginGetBatchSiteListDelegate = new BeginOperationDelegate(this.OnBeginGetBatchSiteList);
            }
            if ((this.onEndGetBatchSiteListDelegate == null)) {
                this.onEndGetBatchSiteListDelegate = new EndOperationDelegate(this.OnEndGetBatchSiteList);
            }
            if ((this.onGetBatchSiteListCompletedDelegate == null)) {
                this.onGetBatchSiteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBatchSiteListCompleted);
            }
            base.InvokeAsync(this.onBeginGetBatchSiteListDelegate, new object[] {
                        token,
                        userid}, this.onEndGetBatchSiteListDelegate, this.onGetBatchSiteListCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastNoticeIDCompleted(this, new GetLastNoticeIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastNoticeIDAsync(string token, System.Guid userid) {
            this.GetLastNoticeIDAsync(token, userid, null);
        }
        
        public void GetLastNoticeIDAsync(string token, System.Guid userid, object userState) {
            if ((this.onBeginGetLastNoticeIDDelegate == null)) {
                this.onBeginGetLastNoticeIDDelegate = new BeginOperationDelegate(this.OnBeginGetLastNoticeID);
            }
            if ((this.onEndGetLastNoticeIDDelegate == null)) {
                this.onEndGetLastNoticeIDDelegate = new EndOperationDelegate(this.OnEndGetLastNoticeID);
            }
            if ((this.onGetLastNoticeIDCompletedDelegate == null)) {
                this.onGetLastNoticeIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastNoticeIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastNoticeIDDelegate, new object[] {
                        token,
                        userid}, this.onEndGetLastNoticeIDDelegate, this.onGetLastNoticeIDCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetNoticeIsReadCompleted(this, new SetNoticeIsReadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetNoticeIsReadAsync(string token, System.Guid userid, int noticeid) {
            this.SetNoticeIsReadAsync(token, userid, noticeid, null);
        }
        
        public void SetNoticeIsReadAsync(string token, System.Guid userid, int noticeid, object userState) {
            if ((this.onBeginSetNoticeIsReadDelegate == null)) {
                this.onBeginSetNoticeIsReadDelegate = new BeginOperationDelegate(this.OnBeginSetNoticeIsRead);
            }
            if ((this.onEndSetNoticeIsReadDelegate == null)) {
                this.onEndSetNoticeIsReadDelegate = new EndOperationDelegate(this.OnEndSetNoticeIsRead);
            }
            if ((this.onSetNoticeIsReadCompletedDelegate == null)) {
                this.onSetNoticeIsReadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetNoticeIsReadCompleted);
            }
            base.InvokeAsync(this.onBeginSetNoticeIsReadDelegate, new object[] {
                        token,
                        userid,
                        noticeid}, this.onEndSetNoticeIsReadDelegate, this.onSetNoticeIsReadCompletedDelegate, userState);
        }
        
        public MiviTra.AutoUpdater.WelretraAPI.SoftUpdater GetSoftUpdater() {
            return base.Channel.GetSoftUpdater();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSoftUpdater(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSoftUpdater(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MiviTra.AutoUpdater.WelretraAPI.SoftUpdater EndGetSoftUpdater(System.IAsyncResult result) {
            return base.Channel.EndGetSoftUpdater(result);
        }
        
        private System.IAsyncResult OnBeginGetSoftUpdater(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSoftUpdater(callback, asyncState);
        }
        
        private object[] OnEndGetSoftUpdater(System.IAsyncResult result) {
            MiviTra.AutoUpdater.WelretraAPI.SoftUpdater retVal = this.EndGetSoftUpdater(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSoftUpdaterCompleted(object state) {
            if ((this.GetSoftUpdaterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSoftUpdaterCompleted(this, new GetSoftUpdaterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSoftUpdaterAsync() {
            this.GetSoftUpdaterAsync(null);
        }
        
        public void GetSoftUpdaterAsync(object userState) {
            if ((this.onBeginGetSoftUpdaterDelegate == null)) {
                this.onBeginGetSoftUpdaterDelegate = new BeginOperationDelegate(this.OnBeginGetSoftUpdater);
            }
            if ((this.onEndGetSoftUpdaterDelegate == null)) {
                this.onEndGetSoftUpdaterDelegate = new EndOperationDelegate(this.OnEndGetSoftUpdater);
            }
            if ((this.onGetSoftUpdaterCompletedDelegate == null)) {
                this.onGetSoftUpdaterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSoftUpdaterCompleted);
            }
            base.InvokeAsync(this.onBeginGetSoftUpdaterDelegate, null, this.onEndGetSoftUpdaterDelegate, this.onGetSoftUpdaterCompletedDelegate, userState);
        }
    }
}
