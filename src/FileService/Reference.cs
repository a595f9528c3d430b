namespace PDFAPP.FileService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileModel", Namespace="http://schemas.datacontract.org/2004/07/FileService")]
    public partial class FileModel : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] FileNames { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] FilePaths { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FileCoreClient : System.ServiceModel.ClientBase<IFileCore>, IFileCore {
        
        public FileCoreClient() {
        }
        
        public FileCoreClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileCoreClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileCoreClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileCoreClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetState(string mac) {
            return base.Channel.GetState(mac);
        }
        
        public PDFAPP.FileService.FileModel GetModel() {
            return base.Channel.GetModel();
        }
        
        public System.IO.Stream DownLoadFile(string fileName) {
            return base.Channel.DownLoadFile(fileName);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FileService.IFileCore")]
    public interface IFileCore {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileCore/GetState", ReplyAction="http://tempuri.org/IFileCore/GetStateResponse")]
        string GetState(string mac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileCore/GetModel", ReplyAction="http://tempuri.org/IFileCore/GetModelResponse")]
        PDFAPP.FileService.FileModel GetModel();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileCore/DownLoadFile", ReplyAction="http://tempuri.org/IFileCore/DownLoadFileResponse")]
        System.IO.Stream DownLoadFile(string fileName);
    }
}
