// Ergaenzung des generierten QUAROLIX-Vertrags: die Rueckgabe- und Eingabetypen, die
// QUAROLIXWebServicePortType verwendet, aber nirgends deklariert waren (aus ihren Aufrufen
// in der CloudConnector-Anwendung und im Hauptprogramm).
namespace GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetTransfermenge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private GetTransfermengeReturn inhaltField;
        
        /// <remarks/>
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        /// <remarks/>
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
            }
        }
        
        /// <remarks/>
        public GetTransfermengeReturn Inhalt {
            get {
                return this.inhaltField;
            }
            set {
                this.inhaltField = value;
                this.RaisePropertyChanged("Inhalt");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetTransfermengeReturn : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long getTransfermengeReturn1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute("GetTransfermengeReturn")]
        public long GetTransfermengeReturn1 {
            get {
                return this.getTransfermengeReturn1Field;
            }
            set {
                this.getTransfermengeReturn1Field = value;
                this.RaisePropertyChanged("GetTransfermengeReturn1");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetTransfermengeInput : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lizenzField;
        
        private System.DateTime monatField;
        
        private string quelleField;
        
        private string zielField;
        
        private string transferartField;
        
        /// <remarks/>
        public string lizenz {
            get {
                return this.lizenzField;
            }
            set {
                this.lizenzField = value;
                this.RaisePropertyChanged("lizenz");
            }
        }
        
        /// <remarks/>
        public System.DateTime monat {
            get {
                return this.monatField;
            }
            set {
                this.monatField = value;
                this.RaisePropertyChanged("monat");
            }
        }
        
        /// <remarks/>
        public string quelle {
            get {
                return this.quelleField;
            }
            set {
                this.quelleField = value;
                this.RaisePropertyChanged("quelle");
            }
        }
        
        /// <remarks/>
        public string ziel {
            get {
                return this.zielField;
            }
            set {
                this.zielField = value;
                this.RaisePropertyChanged("ziel");
            }
        }
        
        /// <remarks/>
        public string transferart {
            get {
                return this.transferartField;
            }
            set {
                this.transferartField = value;
                this.RaisePropertyChanged("transferart");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class Transfertype : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lizenzField;
        
        private int mengeField;
        
        private System.DateTime monatField;
        
        private string quelleField;
        
        private string zielField;
        
        private string transferartField;
        
        /// <remarks/>
        public string lizenz {
            get {
                return this.lizenzField;
            }
            set {
                this.lizenzField = value;
                this.RaisePropertyChanged("lizenz");
            }
        }
        
        /// <remarks/>
        public int menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
                this.RaisePropertyChanged("menge");
            }
        }
        
        /// <remarks/>
        public System.DateTime monat {
            get {
                return this.monatField;
            }
            set {
                this.monatField = value;
                this.RaisePropertyChanged("monat");
            }
        }
        
        /// <remarks/>
        public string quelle {
            get {
                return this.quelleField;
            }
            set {
                this.quelleField = value;
                this.RaisePropertyChanged("quelle");
            }
        }
        
        /// <remarks/>
        public string ziel {
            get {
                return this.zielField;
            }
            set {
                this.zielField = value;
                this.RaisePropertyChanged("ziel");
            }
        }
        
        /// <remarks/>
        public string transferart {
            get {
                return this.transferartField;
            }
            set {
                this.transferartField = value;
                this.RaisePropertyChanged("transferart");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetModuleReturn : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private ModuleReturn[] inhaltField;
        
        /// <remarks/>
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        /// <remarks/>
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
            }
        }
        
        /// <remarks/>
        public ModuleReturn[] Inhalt {
            get {
                return this.inhaltField;
            }
            set {
                this.inhaltField = value;
                this.RaisePropertyChanged("Inhalt");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class SetRenviTiaUpdate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        /// <remarks/>
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        /// <remarks/>
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class TestService : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        /// <remarks/>
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        /// <remarks/>
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class LizenzFormat : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        /// <remarks/>
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        /// <remarks/>
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class IsUpToDate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private bool inhaltField;
        
        /// <remarks/>
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        /// <remarks/>
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
            }
        }
        
        /// <remarks/>
        public bool Inhalt {
            get {
                return this.inhaltField;
            }
            set {
                this.inhaltField = value;
                this.RaisePropertyChanged("Inhalt");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class Trafficmail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        /// <remarks/>
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        /// <remarks/>
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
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
