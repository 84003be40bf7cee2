#pragma warning disable 1591

namespace Mutabakat.FenberixLisans {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FenberixLisans.IFenberixLisansService")]
    public interface IFenberixLisansService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/LicenseControl", ReplyAction="http://tempuri.org/IFenberixLisansService/LicenseControlResponse")]
        Mutabakat.FenberixLisans.Result LicenseControl(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/LicenseControlDate", ReplyAction="http://tempuri.org/IFenberixLisansService/LicenseControlDateResponse")]
        Mutabakat.FenberixLisans.Result LicenseControlDate(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/VersionControl", ReplyAction="http://tempuri.org/IFenberixLisansService/VersionControlResponse")]
        Mutabakat.FenberixLisans.VersionResult VersionControl(string applicationCode, string versionNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/GetLicense", ReplyAction="http://tempuri.org/IFenberixLisansService/GetLicenseResponse")]
        Mutabakat.FenberixLisans._Lannezo_Lic_License_Result GetLicense(string customerName, string password, string applicationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/VersionControlCustomerCode", ReplyAction="http://tempuri.org/IFenberixLisansService/VersionControlCustomerCodeResponse")]
        Mutabakat.FenberixLisans.VersionResult VersionControlCustomerCode(string applicationCode, string versionNumber, string customerCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/CustomerVersionUpdate", ReplyAction="http://tempuri.org/IFenberixLisansService/CustomerVersionUpdateResponse")]
        Mutabakat.FenberixLisans.VersionResult CustomerVersionUpdate(string applicationCode, string versionNumber, string customerCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/GetVersionsList", ReplyAction="http://tempuri.org/IFenberixLisansService/GetVersionsListResponse")]
        Mutabakat.FenberixLisans.Result GetVersionsList(string applicationCode);
    }
}

#pragma warning restore 1591
