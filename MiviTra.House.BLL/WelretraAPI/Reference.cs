namespace MiviTra.House.BLL.WelretraAPI {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CollectCouter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int saleCouterField;
        
        private int rentCouterField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int SaleCouter {
            get {
                return this.saleCouterField;
            }
            set {
                this.saleCouterField = value;
                this.RaisePropertyChanged("SaleCouter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int RentCouter {
            get {
                return this.rentCouterField;
            }
            set {
                this.rentCouterField = value;
                this.RaisePropertyChanged("RentCouter");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SoftUpdater : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string zipFileUrlField;
        
        private string remarkField;
        
        private string versionField;
        
        private string executeFileField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ZipFileUrl {
            get {
                return this.zipFileUrlField;
            }
            set {
                this.zipFileUrlField = value;
                this.RaisePropertyChanged("ZipFileUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("Remark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ExecuteFile {
            get {
                return this.executeFileField;
            }
            set {
                this.executeFileField = value;
                this.RaisePropertyChanged("ExecuteFile");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BatchSite : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Guid siteIDField;
        
        private string nameField;
        
        private string logoField;
        
        private string uRLField;
        
        private bool enableField;
        
        private int seqField;
        
        private System.DateTime lastUpdateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid SiteID {
            get {
                return this.siteIDField;
            }
            set {
                this.siteIDField = value;
                this.RaisePropertyChanged("SiteID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
                this.RaisePropertyChanged("Logo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
                this.RaisePropertyChanged("URL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
                this.RaisePropertyChanged("Enable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
                this.RaisePropertyChanged("Seq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime LastUpdate {
            get {
                return this.lastUpdateField;
            }
            set {
                this.lastUpdateField = value;
                this.RaisePropertyChanged("LastUpdate");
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncDeleteList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSyncDeleteListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastSyncTime;
        
        public GetSyncDeleteListRequest() {
        }
        
        public GetSyncDeleteListRequest(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.token = token;
            this.userid = userid;
            this.lastSyncTime = lastSyncTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncDataSet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSyncDataSetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastSyncTime;
        
        public GetSyncDataSetRequest() {
        }
        
        public GetSyncDataSetRequest(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime) {
            this.token = token;
            this.userid = userid;
            this.lastSyncTime = lastSyncTime;
        }
    }
}
