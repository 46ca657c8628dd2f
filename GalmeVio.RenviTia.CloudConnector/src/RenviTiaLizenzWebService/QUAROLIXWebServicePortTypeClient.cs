using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class QUAROLIXWebServicePortTypeClient : ClientBase<QUAROLIXWebServicePortType>, QUAROLIXWebServicePortType {
        
        public QUAROLIXWebServicePortTypeClient() {
        }
        
        public QUAROLIXWebServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QUAROLIXWebServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QUAROLIXWebServicePortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QUAROLIXWebServicePortTypeClient(Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Ruft den Dienst ohne den SynchronizationContext des Threads auf: unter Mono setzt HttpWebRequest einen
        /// Aufruf, der auf dem Fenster-Thread beginnt, zuweilen über dessen SynchronizationContext fort, während der
        /// Fenster-Thread synchron auf ihn wartet: der Aufruf endete dann nie.
        /// </summary>
        private static T OhneFensterKontext<T>(System.Func<T> pAufruf) {
            System.Threading.SynchronizationContext kontext = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return pAufruf();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(kontext);
            }
        }
        
        public GetKundendaten GetKundendaten(string lizenz) {
            return OhneFensterKontext(() => base.Channel.GetKundendaten(lizenz));
        }
        
        public GetClouddaten GetCloudConnection(string lizenz) {
            return OhneFensterKontext(() => base.Channel.GetCloudConnection(lizenz));
        }
        
        public GetKundenRechte GetKundenRechte(string lizenz) {
            return OhneFensterKontext(() => base.Channel.GetKundenRechte(lizenz));
        }
        
        public GetTransfermenge GetTransfermenge(GetTransfermengeInput transfer) {
            return OhneFensterKontext(() => base.Channel.GetTransfermenge(transfer));
        }
        
        public GetTransfermenge CreateTransfer(Transfertype transfer) {
            return OhneFensterKontext(() => base.Channel.CreateTransfer(transfer));
        }
        
        public GetModuleReturn GetModule(string lizenz) {
            return OhneFensterKontext(() => base.Channel.GetModule(lizenz));
        }
        
        public SetRenviTiaUpdate SetRenviTiaUpdate(string lizenz) {
            return OhneFensterKontext(() => base.Channel.SetRenviTiaUpdate(lizenz));
        }
        
        public IsUpToDate IsUpToDate(string lizenz) {
            return OhneFensterKontext(() => base.Channel.IsUpToDate(lizenz));
        }
        
        public Trafficmail Trafficmail(string lizenz, bool status, string email) {
            return OhneFensterKontext(() => base.Channel.Trafficmail(lizenz, status, email));
        }
        
        public TestService TestService() {
            return OhneFensterKontext(() => base.Channel.TestService());
        }
        
        public LizenzFormat LizenzFormat(string lizenz) {
            return OhneFensterKontext(() => base.Channel.LizenzFormat(lizenz));
        }
        
        public GetLizenzVorhandenReturn GetLizenzVorhanden(string lizenz) {
            return OhneFensterKontext(() => base.Channel.GetLizenzVorhanden(lizenz));
        }
        
        public SetTicketReturn SetTicket(string lizenz, int type, string betreff, string nachricht, int ticket, SetTicketInputModel[] attachment) {
            return OhneFensterKontext(() => base.Channel.SetTicket(lizenz, type, betreff, nachricht, ticket, attachment));
        }
        
        public GetTicketsReturn GetTickets(string lizenz) {
            return OhneFensterKontext(() => base.Channel.GetTickets(lizenz));
        }
    }
}
