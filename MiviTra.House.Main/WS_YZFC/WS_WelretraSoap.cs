using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace MiviTra.House.Main.WS_YZFC {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="WS_YZFC.WS_WelretraSoap")]
    public interface WS_WelretraSoap {
        
        [OperationContractAttribute(Action="http://tempuri.org/CheckLogin", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckLogin(string token, string username, string password);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CheckLogin", ReplyAction="*")]
        System.IAsyncResult BeginCheckLogin(string token, string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckLogin(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/TranspondForSale", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        bool TranspondForSale(string token, string username, string password, System.Data.DataTable dt);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranspondForSale", ReplyAction="*")]
        System.IAsyncResult BeginTranspondForSale(string token, string username, string password, System.Data.DataTable dt, System.AsyncCallback callback, object asyncState);
        
        bool EndTranspondForSale(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/UploadImage", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadImageResponse UploadImage(UploadImageRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UploadImage", ReplyAction="*")]
        System.IAsyncResult BeginUploadImage(UploadImageRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadImageResponse EndUploadImage(System.IAsyncResult result);
    }
}
