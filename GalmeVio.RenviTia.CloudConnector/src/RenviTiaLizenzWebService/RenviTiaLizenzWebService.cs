namespace GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetKundendaten : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private GetKundendatenReturn inhaltField;
        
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
        public GetKundendatenReturn Inhalt {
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
    public class GetKundendatenReturn : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int kunden_idField;
        
        private string kunden_nrField;
        
        private string kunden_lizenz_keyField;
        
        private string kunden_firmaField;
        
        private string kunden_anredeField;
        
        private string kunden_nameField;
        
        private string kunden_vornameField;
        
        private string kunden_strasseField;
        
        private string kunden_plzField;
        
        private string kunden_ortField;
        
        private string kunden_landField;
        
        private string kunden_emailField;
        
        private string kunden_telefonField;
        
        private string kunden_faxField;
        
        private System.DateTime kunden_datum_testlizenzField;
        
        private int version_idField;
        
        private System.DateTime kunden_datum_angelegtField;
        
        private System.DateTime kunden_datum_geaendertField;
        
        private string kunden_lizenz_artField;
        
        private int kunden_transfer_bestellungenField;
        
        private int kunden_transfer_artikelField;
        
        private System.DateTime kunden_datum_last_updateField;
        
        /// <remarks/>
        public int kunden_id {
            get {
                return this.kunden_idField;
            }
            set {
                this.kunden_idField = value;
                this.RaisePropertyChanged("kunden_id");
            }
        }
        
        /// <remarks/>
        public string kunden_nr {
            get {
                return this.kunden_nrField;
            }
            set {
                this.kunden_nrField = value;
                this.RaisePropertyChanged("kunden_nr");
            }
        }
        
        /// <remarks/>
        public string kunden_lizenz_key {
            get {
                return this.kunden_lizenz_keyField;
            }
            set {
                this.kunden_lizenz_keyField = value;
                this.RaisePropertyChanged("kunden_lizenz_key");
            }
        }
        
        /// <remarks/>
        public string kunden_firma {
            get {
                return this.kunden_firmaField;
            }
            set {
                this.kunden_firmaField = value;
                this.RaisePropertyChanged("kunden_firma");
            }
        }
        
        /// <remarks/>
        public string kunden_anrede {
            get {
                return this.kunden_anredeField;
            }
            set {
                this.kunden_anredeField = value;
                this.RaisePropertyChanged("kunden_anrede");
            }
        }
        
        /// <remarks/>
        public string kunden_name {
            get {
                return this.kunden_nameField;
            }
            set {
                this.kunden_nameField = value;
                this.RaisePropertyChanged("kunden_name");
            }
        }
        
        /// <remarks/>
        public string kunden_vorname {
            get {
                return this.kunden_vornameField;
            }
            set {
                this.kunden_vornameField = value;
                this.RaisePropertyChanged("kunden_vorname");
            }
        }
        
        /// <remarks/>
        public string kunden_strasse {
            get {
                return this.kunden_strasseField;
            }
            set {
                this.kunden_strasseField = value;
                this.RaisePropertyChanged("kunden_strasse");
            }
        }
        
        /// <remarks/>
        public string kunden_plz {
            get {
                return this.kunden_plzField;
            }
            set {
                this.kunden_plzField = value;
                this.RaisePropertyChanged("kunden_plz");
            }
        }
        
        /// <remarks/>
        public string kunden_ort {
            get {
                return this.kunden_ortField;
            }
            set {
                this.kunden_ortField = value;
                this.RaisePropertyChanged("kunden_ort");
            }
        }
        
        /// <remarks/>
        public string kunden_land {
            get {
                return this.kunden_landField;
            }
            set {
                this.kunden_landField = value;
                this.RaisePropertyChanged("kunden_land");
            }
        }
        
        /// <remarks/>
        public string kunden_email {
            get {
                return this.kunden_emailField;
            }
            set {
                this.kunden_emailField = value;
                this.RaisePropertyChanged("kunden_email");
            }
        }
        
        /// <remarks/>
        public string kunden_telefon {
            get {
                return this.kunden_telefonField;
            }
            set {
                this.kunden_telefonField = value;
                this.RaisePropertyChanged("kunden_telefon");
            }
        }
        
        /// <remarks/>
        public string kunden_fax {
            get {
                return this.kunden_faxField;
            }
            set {
                this.kunden_faxField = value;
                this.RaisePropertyChanged("kunden_fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime kunden_datum_testlizenz {
            get {
                return this.kunden_datum_testlizenzField;
            }
            set {
                this.kunden_datum_testlizenzField = value;
                this.RaisePropertyChanged("kunden_datum_testlizenz");
            }
        }
        
        /// <remarks/>
        public int version_id {
            get {
                return this.version_idField;
            }
            set {
                this.version_idField = value;
                this.RaisePropertyChanged("version_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime kunden_datum_angelegt {
            get {
                return this.kunden_datum_angelegtField;
            }
            set {
                this.kunden_datum_angelegtField = value;
                this.RaisePropertyChanged("kunden_datum_angelegt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime kunden_datum_geaendert {
            get {
                return this.kunden_datum_geaendertField;
            }
            set {
                this.kunden_datum_geaendertField = value;
                this.RaisePropertyChanged("kunden_datum_geaendert");
            }
        }
        
        /// <remarks/>
        public string kunden_lizenz_art {
            get {
                return this.kunden_lizenz_artField;
            }
            set {
                this.kunden_lizenz_artField = value;
                this.RaisePropertyChanged("kunden_lizenz_art");
            }
        }
        
        /// <remarks/>
        public int kunden_transfer_bestellungen {
            get {
                return this.kunden_transfer_bestellungenField;
            }
            set {
                this.kunden_transfer_bestellungenField = value;
                this.RaisePropertyChanged("kunden_transfer_bestellungen");
            }
        }
        
        /// <remarks/>
        public int kunden_transfer_artikel {
            get {
                return this.kunden_transfer_artikelField;
            }
            set {
                this.kunden_transfer_artikelField = value;
                this.RaisePropertyChanged("kunden_transfer_artikel");
            }
        }
        
        /// <remarks/>
        public System.DateTime kunden_datum_last_update {
            get {
                return this.kunden_datum_last_updateField;
            }
            set {
                this.kunden_datum_last_updateField = value;
                this.RaisePropertyChanged("kunden_datum_last_update");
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
    
    // Doppelte Deklaration: die vollstaendigere Fassung steht in RenviTiaLizenzWebService.Reference.cs und wird gebaut.
#if false
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetTicketsModel : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ticket_idField;
        
        private string ticket_betreffField;
        
        private int ticket_type_idField;
        
        private int ticket_status_idField;
        
        private string ticket_status_textField;
        
        /// <remarks/>
        public int ticket_id {
            get {
                return this.ticket_idField;
            }
            set {
                this.ticket_idField = value;
                this.RaisePropertyChanged("ticket_id");
            }
        }
        
        /// <remarks/>
        public string ticket_betreff {
            get {
                return this.ticket_betreffField;
            }
            set {
                this.ticket_betreffField = value;
                this.RaisePropertyChanged("ticket_betreff");
            }
        }
        
        /// <remarks/>
        public int ticket_type_id {
            get {
                return this.ticket_type_idField;
            }
            set {
                this.ticket_type_idField = value;
                this.RaisePropertyChanged("ticket_type_id");
            }
        }
        
        /// <remarks/>
        public int ticket_status_id {
            get {
                return this.ticket_status_idField;
            }
            set {
                this.ticket_status_idField = value;
                this.RaisePropertyChanged("ticket_status_id");
            }
        }
        
        /// <remarks/>
        public string ticket_status_text {
            get {
                return this.ticket_status_textField;
            }
            set {
                this.ticket_status_textField = value;
                this.RaisePropertyChanged("ticket_status_text");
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
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetTicketsReturn : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private GetTicketsModel[] inhaltField;
        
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
        public GetTicketsModel[] Inhalt {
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
    public class SetTicketReturn : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private string inhaltField;
        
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
        public string Inhalt {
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
    
    // Doppelte Deklaration: die vollstaendigere Fassung steht in RenviTiaLizenzWebService.Reference.cs und wird gebaut.
#if false
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class SetTicketInputModel : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string contentField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("content");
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
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetLizenzVorhandenReturn : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private string inhaltField;
        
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
        public string Inhalt {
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
}
