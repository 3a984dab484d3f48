namespace MiviTra.AutoUpdater.WelretraAPI
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSyncDataSet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSyncDataSetRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string token;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userid;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastSyncTime;
        
        public GetSyncDataSetRequest()
        {
        }
        
        public GetSyncDataSetRequest(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime)
        {
            this.token = token;
            this.userid = userid;
            this.lastSyncTime = lastSyncTime;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSyncDeleteList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSyncDeleteListRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string token;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userid;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastSyncTime;
        
        public GetSyncDeleteListRequest()
        {
        }
        
        public GetSyncDeleteListRequest(string token, System.Guid userid, System.Nullable<System.DateTime> lastSyncTime)
        {
            this.token = token;
            this.userid = userid;
            this.lastSyncTime = lastSyncTime;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UploadImage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadImageRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string token;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userid;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] fs;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string fileName;
        
        public UploadImageRequest()
        {
        }
        
        public UploadImageRequest(string token, System.Guid userid, byte[] fs, string fileName)
        {
            this.token = token;
            this.userid = userid;
            this.fs = fs;
            this.fileName = fileName;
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
}
