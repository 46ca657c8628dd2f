namespace GalmeVio.Framework.RenviTiaLizenzWebservice
{

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:QUAROLIXWebService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GetKundenRechte : object, System.ComponentModel.INotifyPropertyChanged
    {

        private bool erfolgreichField;

        private string fehlerField;

        private GetKundenRechteReturn inhaltField;

        public bool Erfolgreich
        {
            get
            {
                return this.erfolgreichField;
            }
            set
            {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }

        public string Fehler
        {
            get
            {
                return this.fehlerField;
            }
            set
            {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
            }
        }

        public GetKundenRechteReturn Inhalt
        {
            get
            {
                return this.inhaltField;
            }
            set
            {
                this.inhaltField = value;
                this.RaisePropertyChanged("Inhalt");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:QUAROLIXWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetClouddatenReturn : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string serverField;

        private string userField;

        private string optionsField;

        public string server
        {
            get
            {
                return this.serverField;
            }
            set
            {
                this.serverField = value;
                this.RaisePropertyChanged("server");
            }
        }

        public string user
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
                this.RaisePropertyChanged("user");
            }
        }

        public string options
        {
            get
            {
                return this.optionsField;
            }
            set
            {
                this.optionsField = value;
                this.RaisePropertyChanged("options");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:QUAROLIXWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetClouddaten : object, System.ComponentModel.INotifyPropertyChanged
    {

        private bool erfolgreichField;

        private string fehlerField;

        private GetClouddatenReturn inhaltField;

        public bool Erfolgreich
        {
            get
            {
                return this.erfolgreichField;
            }
            set
            {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }

        public string Fehler
        {
            get
            {
                return this.fehlerField;
            }
            set
            {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
            }
        }

        public GetClouddatenReturn Inhalt
        {
            get
            {
                return this.inhaltField;
            }
            set
            {
                this.inhaltField = value;
                this.RaisePropertyChanged("Inhalt");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QUAROLIXWebServicePortTypeClient : System.ServiceModel.ClientBase<QUAROLIXWebServicePortType>, QUAROLIXWebServicePortType
    {

        public QUAROLIXWebServicePortTypeClient()
        {
        }

        public QUAROLIXWebServicePortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public QUAROLIXWebServicePortTypeClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public QUAROLIXWebServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public QUAROLIXWebServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public GetKundendaten GetKundendaten(string lizenz)
        {
            return base.Channel.GetKundendaten(lizenz);
        }

        public GetClouddaten GetCloudConnection(string lizenz)
        {
            return base.Channel.GetCloudConnection(lizenz);
        }

        public GetKundenRechte GetKundenRechte(string lizenz)
        {
            return base.Channel.GetKundenRechte(lizenz);
        }

        public GetTransfermenge GetTransfermenge(GetTransfermengeInput transfer)
        {
            return base.Channel.GetTransfermenge(transfer);
        }

        public GetTransfermenge CreateTransfer(Transfertype transfer)
        {
            return base.Channel.CreateTransfer(transfer);
        }

        public GetModuleReturn GetModule(string lizenz)
        {
            return base.Channel.GetModule(lizenz);
        }

        public SetRenviTiaUpdate SetRenviTiaUpdate(string lizenz)
        {
            return base.Channel.SetRenviTiaUpdate(lizenz);
        }

        public IsUpToDate IsUpToDate(string lizenz)
        {
            return base.Channel.IsUpToDate(lizenz);
        }

        public Trafficmail Trafficmail(string lizenz, bool status, string email)
        {
            return base.Channel.Trafficmail(lizenz, status, email);
        }

        public TestService TestService()
        {
            return base.Channel.TestService();
        }

        public LizenzFormat LizenzFormat(string lizenz)
        {
            return base.Channel.LizenzFormat(lizenz);
        }

        public GetLizenzVorhandenReturn GetLizenzVorhanden(string lizenz)
        {
            return base.Channel.GetLizenzVorhanden(lizenz);
        }

        public SetTicketReturn SetTicket(string lizenz, int type, string betreff, string nachricht, int ticket, SetTicketInputModel[] attachment)
        {
            return base.Channel.SetTicket(lizenz, type, betreff, nachricht, ticket, attachment);
        }

        public GetTicketsReturn GetTickets(string lizenz)
        {
            return base.Channel.GetTickets(lizenz);
        }
    }
}
