using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GalmeVio.Framework.SpeicherWeb
{
    /// <summary>
    /// SOAP-Vertrag des Einstellungs-Webservices (SaveValues / LoadValues), aus den Aufrufen in
    /// GalmeVio.Framework.General.Web.Speicher geschrieben.
    /// </summary>
    [ServiceContract(Namespace = "urn:OSCTEST", ConfigurationName = "SpeicherWeb.OSCTESTPortType")]
    public interface OSCTESTPortType
    {
        /// <summary>
        /// The Action strings must match what the server expects for each operation, and
        /// ReplyAction "*" accepts a reply with any action. Both operations use RPC/encoded SOAP.
        /// </summary>
        [OperationContract(Action = "urn:OSCTEST#SaveValues", ReplyAction = "*")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        void SaveValues(SaveValuesRequestModel[] werte);

        [OperationContract(Action = "urn:OSCTEST#LoadValues", ReplyAction = "*")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        LoadValuesResponse LoadValues(int vorgangsID, string modul, string variable, string instanz);
    }

    /// <summary>
    /// The caller owns the client and must close or abort it after use, as with any ClientBase
    /// channel.
    /// </summary>
    public class OSCTESTPortTypeClient : ClientBase<OSCTESTPortType>, OSCTESTPortType
    {
        public OSCTESTPortTypeClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// This only forwards to the channel, so communication errors and SOAP faults reach the
        /// caller unchanged.
        /// </summary>
        public void SaveValues(SaveValuesRequestModel[] werte)
        {
            base.Channel.SaveValues(werte);
        }

        public LoadValuesResponse LoadValues(int vorgangsID, string modul, string variable, string instanz)
        {
            return base.Channel.LoadValues(vorgangsID, modul, variable, instanz);
        }
    }

    /// <summary>
    /// Eine Einstellung mit ihren Schlüssel/Wert-Paaren
    /// </summary>
    public class SaveValuesRequestModel
    {
        /// <summary>
        /// The XmlSerializer uses these property names as element names on the wire. Renaming one,
        /// including the spelling of the response types, changes the message format.
        /// </summary>
        public int VorgangsID { get; set; }
        public string Modul { get; set; }
        public string Variable { get; set; }
        public string Instanz { get; set; }
        public SaveValuesRequestKeyValueModel[] Werte { get; set; }
    }

    public class SaveValuesRequestKeyValueModel
    {
        public string Schluessel { get; set; }
        public string Wert { get; set; }
    }

    /// <summary>
    /// Antwort von LoadValues: Erfolg und die gefundenen Schlüssel/Wert-Paare
    /// </summary>
    public class LoadValuesResponse
    {
        public bool Erfolgreich { get; set; }
        public LoadValuesResponceArrayModel[] Inhalt { get; set; }
    }

    public class LoadValuesResponceArrayModel
    {
        public string Schluessel { get; set; }
        public string Wert { get; set; }
    }
}
