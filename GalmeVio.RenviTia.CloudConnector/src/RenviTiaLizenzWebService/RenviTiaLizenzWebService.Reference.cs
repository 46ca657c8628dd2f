namespace GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService/types")]
    public partial class ModuleReturn : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int eventIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int visitedCountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string versionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hashField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string downloadpathField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pfadField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int eventId {
            get {
                return this.eventIdField;
            }
            set {
                if ((this.eventIdField.Equals(value) != true)) {
                    this.eventIdField = value;
                    this.RaisePropertyChanged("eventId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int visitedCount {
            get {
                return this.visitedCountField;
            }
            set {
                if ((this.visitedCountField.Equals(value) != true)) {
                    this.visitedCountField = value;
                    this.RaisePropertyChanged("visitedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                if ((object.ReferenceEquals(this.versionField, value) != true)) {
                    this.versionField = value;
                    this.RaisePropertyChanged("version");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string hash
        {
            get
            {
                return this.hashField;
            }
            set
            {
                if ((object.ReferenceEquals(this.hashField, value) != true))
                {
                    this.hashField = value;
                    this.RaisePropertyChanged("hash");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string downloadpath
        {
            get
            {
                return this.downloadpathField;
            }
            set
            {
                if ((object.ReferenceEquals(this.downloadpathField, value) != true))
                {
                    this.downloadpathField = value;
                    this.RaisePropertyChanged("downloadpath");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pfad {
            get {
                return this.pfadField;
            }
            set {
                if ((object.ReferenceEquals(this.pfadField, value) != true)) {
                    this.pfadField = value;
                    this.RaisePropertyChanged("pfad");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService/types")]
    public partial class GetKundenRechteModul : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool internalField;
        
        private string privateField;
        
        private string mandantField;
        
        private int AnzahlTransfersField;
        
        private string typeField;
        
        private string hashField;
        
        private ModuleReturn[] modulField;
        
        private int programField;
        
        private int cloudProgramField;
        
        private bool blockiertField;
        
        private string servertypeField;
        
        private string serverappField;
        
        private string ModulNameField;
        
        private int aktivField;
        
        private GetKundenRechteModul[] childrenField;
        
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
        public bool @internal {
            get {
                return this.internalField;
            }
            set {
                if ((this.internalField.Equals(value) != true)) {
                    this.internalField = value;
                    this.RaisePropertyChanged("@internal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string @private {
            get {
                return this.privateField;
            }
            set {
                if ((object.ReferenceEquals(this.privateField, value) != true)) {
                    this.privateField = value;
                    this.RaisePropertyChanged("@private");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mandant {
            get {
                return this.mandantField;
            }
            set {
                if ((object.ReferenceEquals(this.mandantField, value) != true)) {
                    this.mandantField = value;
                    this.RaisePropertyChanged("mandant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnzahlTransfers {
            get {
                return this.AnzahlTransfersField;
            }
            set {
                if ((this.AnzahlTransfersField.Equals(value) != true)) {
                    this.AnzahlTransfersField = value;
                    this.RaisePropertyChanged("AnzahlTransfers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                if ((object.ReferenceEquals(this.typeField, value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                if ((object.ReferenceEquals(this.hashField, value) != true)) {
                    this.hashField = value;
                    this.RaisePropertyChanged("hash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ModuleReturn[] modul {
            get {
                return this.modulField;
            }
            set {
                if ((object.ReferenceEquals(this.modulField, value) != true)) {
                    this.modulField = value;
                    this.RaisePropertyChanged("modul");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int program
        {
            get
            {
                return this.programField;
            }
            set
            {
                if ((this.programField.Equals(value) != true))
                {
                    this.programField = value;
                    this.RaisePropertyChanged("program");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int cloudProgram {
            get {
                return this.cloudProgramField;
            }
            set {
                if ((this.cloudProgramField.Equals(value) != true)) {
                    this.cloudProgramField = value;
                    this.RaisePropertyChanged("cloudProgram");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool blockiert {
            get {
                return this.blockiertField;
            }
            set {
                if ((this.blockiertField.Equals(value) != true)) {
                    this.blockiertField = value;
                    this.RaisePropertyChanged("blockiert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string servertype {
            get {
                return this.servertypeField;
            }
            set {
                if ((object.ReferenceEquals(this.servertypeField, value) != true)) {
                    this.servertypeField = value;
                    this.RaisePropertyChanged("servertype");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serverapp {
            get {
                return this.serverappField;
            }
            set {
                if ((object.ReferenceEquals(this.serverappField, value) != true)) {
                    this.serverappField = value;
                    this.RaisePropertyChanged("serverapp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModulName {
            get {
                return this.ModulNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ModulNameField, value) != true)) {
                    this.ModulNameField = value;
                    this.RaisePropertyChanged("ModulName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int aktiv {
            get {
                return this.aktivField;
            }
            set {
                if ((this.aktivField.Equals(value) != true)) {
                    this.aktivField = value;
                    this.RaisePropertyChanged("aktiv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetKundenRechteModul[] children {
            get {
                return this.childrenField;
            }
            set {
                if ((object.ReferenceEquals(this.childrenField, value) != true)) {
                    this.childrenField = value;
                    this.RaisePropertyChanged("children");
                }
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService/types")]
    public partial class GetTicketsModel : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ticketField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rueckmeldungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int bmidField;
        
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
        public int ticket {
            get {
                return this.ticketField;
            }
            set {
                if ((this.ticketField.Equals(value) != true)) {
                    this.ticketField = value;
                    this.RaisePropertyChanged("ticket");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string rueckmeldung {
            get {
                return this.rueckmeldungField;
            }
            set {
                if ((object.ReferenceEquals(this.rueckmeldungField, value) != true)) {
                    this.rueckmeldungField = value;
                    this.RaisePropertyChanged("rueckmeldung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int bmid {
            get {
                return this.bmidField;
            }
            set {
                if ((this.bmidField.Equals(value) != true)) {
                    this.bmidField = value;
                    this.RaisePropertyChanged("bmid");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService/types")]
    public partial class SetTicketInputModel : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] contentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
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
        public byte[] content {
            get {
                return this.contentField;
            }
            set {
                if ((object.ReferenceEquals(this.contentField, value) != true)) {
                    this.contentField = value;
                    this.RaisePropertyChanged("content");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:QUAROLIXWebService", ConfigurationName="RenviTiaLizenzWebService.QUAROLIXWebServicePortType")]
    public interface QUAROLIXWebServicePortType {

        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "GetKundendaten" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#GetKundendaten", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Kunde")]
        GetKundendaten GetKundendaten(string lizenz);
        
        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "GetCloudConnection" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#GetCloudConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Cloud")]
        GetClouddaten GetCloudConnection(string lizenz);

        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "GetKundenRechte" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#GetKundenRechte", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetKundenRechte GetKundenRechte(string lizenz);

        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#GetTransfermenge", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetTransfermenge GetTransfermenge(GetTransfermengeInput transfer);
        
        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "CreateTransfer" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#CreateTransfer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetTransfermenge CreateTransfer(Transfertype transfer);

        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#GetModule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetModuleReturn GetModule(string lizenz);

        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "SetRenviTiaUpdate" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#SetRenviTiaUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SetRenviTiaUpdate SetRenviTiaUpdate(string lizenz);

        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#IsUpToDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        IsUpToDate IsUpToDate(string lizenz);

        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#Trafficmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Trafficmail Trafficmail(string lizenz, bool status, string email);
        
        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "TestService" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#TestService", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        TestService TestService();
        
        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "LizenzFormat" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#LizenzFormat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        LizenzFormat LizenzFormat(string lizenz);

        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "GetLizenzVorhanden" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#GetLizenzVorhanden", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetLizenzVorhandenReturn GetLizenzVorhanden(string lizenz);
        
        // CODEGEN: Beim Generieren des Message-Vertrags wird der Nachrichtenvorgang "SetTicket" nicht berücksichtigt, da er eine Antwort "Wrapper" aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#SetTicket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SetTicketReturn SetTicket(string lizenz, int type, string betreff, string nachricht, int ticket, SetTicketInputModel[] attachment);

        [System.ServiceModel.OperationContractAttribute(Action="urn:QUAROLIXWebService#GetTickets", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetKundenRechteModul))]
        [System.ServiceModel.ServiceKnownType(typeof(GetTicketsModel))]
        [System.ServiceModel.ServiceKnownType(typeof(SetTicketInputModel))]
        [System.ServiceModel.ServiceKnownType(typeof(ModuleReturn))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetTicketsReturn GetTickets(string lizenz);
    }
}
