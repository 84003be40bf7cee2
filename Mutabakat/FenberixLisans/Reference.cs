// Client side of the licence/update web service (service-reference style): the data contracts returned by
// IFenberixLisansService and the ClientBase proxy. Written from the program's call sites; works without an
// App.config (BasicHttpBinding, placeholder address that the callers overwrite via Endpoint.Address).
#pragma warning disable 1591

namespace Mutabakat.FenberixLisans {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="Result", Namespace=Contract.DataNamespace)]
    [System.SerializableAttribute()]
    public partial class Result : IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string Description { get; set; }
        [DataMember] public bool Success { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="VersionResult", Namespace=Contract.DataNamespace)]
    [System.SerializableAttribute()]
    public partial class VersionResult : IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string Description { get; set; }
        [DataMember] public string DownloadUrl { get; set; }
        [DataMember] public bool IsLatest { get; set; }
        [DataMember] public bool Success { get; set; }
        [DataMember] public bool UpdateState { get; set; }
        [DataMember] public string VersionNumber { get; set; }
    }

    // Answer of GetLicense (customer name + password + application code → licence data for Mutabakat.lic).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="_Lannezo_Lic_License_Result", Namespace=Contract.DataNamespace)]
    [System.SerializableAttribute()]
    public partial class _Lannezo_Lic_License_Result : IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string CustomerCode { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string LicenseKey { get; set; }
        [DataMember] public bool Success { get; set; }
    }

    internal static class Contract {
        internal const string DataNamespace = "http://schemas.datacontract.org/2004/07/LisansWcfServis";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IFenberixLisansServiceChannel : IFenberixLisansService, System.ServiceModel.IClientChannel {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FenberixLisansServiceClient : System.ServiceModel.ClientBase<IFenberixLisansService>, IFenberixLisansService {

        public FenberixLisansServiceClient() :
                base(DefaultBinding(), new System.ServiceModel.EndpointAddress("http://localhost/FenberixLisans/LisansWcfServis.FenberixLisansService.svc")) {
        }

        public FenberixLisansServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        private static System.ServiceModel.BasicHttpBinding DefaultBinding() {
            var b = new System.ServiceModel.BasicHttpBinding();
            b.MaxReceivedMessageSize = 16 * 1024 * 1024;   // the version list is an HTML change log
            b.ReaderQuotas.MaxStringContentLength = 16 * 1024 * 1024;
            b.SendTimeout = System.TimeSpan.FromSeconds(30);
            return b;
        }

        public Result LicenseControl(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName) {
            return base.Channel.LicenseControl(customerName, password, applicationCode, macAddress, hddNo, description, localIP, externalIP, machineName);
        }

        public Result LicenseControlDate(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName) {
            return base.Channel.LicenseControlDate(customerName, password, applicationCode, macAddress, hddNo, description, localIP, externalIP, machineName);
        }

        public VersionResult VersionControl(string applicationCode, string versionNumber) {
            return base.Channel.VersionControl(applicationCode, versionNumber);
        }

        public _Lannezo_Lic_License_Result GetLicense(string customerName, string password, string applicationCode) {
            return base.Channel.GetLicense(customerName, password, applicationCode);
        }

        public VersionResult VersionControlCustomerCode(string applicationCode, string versionNumber, string customerCode) {
            return base.Channel.VersionControlCustomerCode(applicationCode, versionNumber, customerCode);
        }

        public VersionResult CustomerVersionUpdate(string applicationCode, string versionNumber, string customerCode) {
            return base.Channel.CustomerVersionUpdate(applicationCode, versionNumber, customerCode);
        }

        public Result GetVersionsList(string applicationCode) {
            return base.Channel.GetVersionsList(applicationCode);
        }
    }
}

#pragma warning restore 1591
