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
        
        public GetKundendaten GetKundendaten(string lizenz) {
            return base.Channel.GetKundendaten(lizenz);
        }
        
        public GetClouddaten GetCloudConnection(string lizenz) {
            return base.Channel.GetCloudConnection(lizenz);
        }
        
        public GetKundenRechte GetKundenRechte(string lizenz) {
            return base.Channel.GetKundenRechte(lizenz);
        }
        
        public GetTransfermenge GetTransfermenge(GetTransfermengeInput transfer) {
            return base.Channel.GetTransfermenge(transfer);
        }
        
        public GetTransfermenge CreateTransfer(Transfertype transfer) {
            return base.Channel.CreateTransfer(transfer);
        }
        
        public GetModuleReturn GetModule(string lizenz) {
            return base.Channel.GetModule(lizenz);
        }
        
        public SetRenviTiaUpdate SetRenviTiaUpdate(string lizenz) {
            return base.Channel.SetRenviTiaUpdate(lizenz);
        }
        
        public IsUpToDate IsUpToDate(string lizenz) {
            return base.Channel.IsUpToDate(lizenz);
        }
        
        public Trafficmail Trafficmail(string lizenz, bool status, string email) {
            return base.Channel.Trafficmail(lizenz, status, email);
        }
        
        public TestService TestService() {
            return base.Channel.TestService();
        }
        
        public LizenzFormat LizenzFormat(string lizenz) {
            return base.Channel.LizenzFormat(lizenz);
        }
        
        public GetLizenzVorhandenReturn GetLizenzVorhanden(string lizenz) {
            return base.Channel.GetLizenzVorhanden(lizenz);
        }
        
        public SetTicketReturn SetTicket(string lizenz, int type, string betreff, string nachricht, int ticket, SetTicketInputModel[] attachment) {
            return base.Channel.SetTicket(lizenz, type, betreff, nachricht, ticket, attachment);
        }
        
        public GetTicketsReturn GetTickets(string lizenz) {
            return base.Channel.GetTickets(lizenz);
        }
    }
}
