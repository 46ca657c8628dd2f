/*
 * Declares a WCF client for a remote support service with a single operation, AddTicket. The
 * data-contract classes carry the transaction, the inquirer and the attachments out and the result
 * back. ClientWebserviceClient forwards each call unchanged through the channel of ClientBase. The
 * caller supplies the binding and the endpoint address.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GalmeVio.Framework.RenviTiaClientWebservice
{
    /// <summary>
    /// ConfigurationName is the contract name that an endpoint in the application configuration
    /// would refer to.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "RenviTiaClientWebservice.IClientWebservice")]
    public interface IClientWebservice
    {
        /// <summary>
        /// Action and ReplyAction must match the service's SOAP actions exactly, otherwise the
        /// service does not dispatch the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IClientWebservice/AddTicket", ReplyAction = "http://tempuri.org/IClientWebservice/AddTicketResponse")]
        AddTicketReturn AddTicket(string registrationKey, FollowUpTicketType ticketType, Transaction transaction, string subject, string message, string reference, Inquirer inquirer, AddTicketAttachment[] attachments);
    }

    /// <summary>
    /// Name and Namespace must match the service's data contract; on a mismatch, members stay
    /// unfilled on the receiving side.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "AddTicketAttachment", Namespace = "http://schemas.datacontract.org/2004/07/GalmeVio.RenviTia.ClientWebservice")]
    public class AddTicketAttachment
    {
        /// <summary>
        /// Without an explicit Name or Order, each member is serialized under its property name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Content { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "Inquirer", Namespace = "http://schemas.datacontract.org/2004/07/GalmeVio.RenviTia.ClientWebservice")]
    public class Inquirer
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salutation { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "Transaction", Namespace = "http://schemas.datacontract.org/2004/07/GalmeVio.RenviTia.ClientWebservice")]
    public class Transaction
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Target { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "AddTicketReturn", Namespace = "http://schemas.datacontract.org/2004/07/GalmeVio.RenviTia.ClientWebservice")]
    public class AddTicketReturn
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Content { get; set; }
    }

    /// <summary>
    /// Implements the contract itself, so callers can use the client and the interface
    /// interchangeably.
    /// </summary>
    public class ClientWebserviceClient : System.ServiceModel.ClientBase<IClientWebservice>, IClientWebservice
    {
        /// <summary>
        /// The caller supplies the binding and the address, so this constructor needs no endpoint
        /// configuration.
        /// </summary>
        public ClientWebserviceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public AddTicketReturn AddTicket(string registrationKey, FollowUpTicketType ticketType, Transaction transaction, string subject, string message, string reference, Inquirer inquirer, AddTicketAttachment[] attachments)
        {
            // ClientBase creates Channel on first use; each call is one synchronous request and
            // reply.
            return base.Channel.AddTicket(registrationKey, ticketType, transaction, subject, message, reference, inquirer, attachments);
        }
    }
}
