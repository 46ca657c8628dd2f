using System.ServiceModel;
using System.ServiceModel.Channels;

// Client des öffentlichen Währungskurs-Webservice (CurrencyServerWebService.asmx), nur mit der aufgerufenen Operation.
namespace GalmeVio.Framework.WaehrungsUmrechnungWebservice
{
    [ServiceContract(Namespace = "http://www.currencyserver.de/webservice/", ConfigurationName = "WaehrungsUmrechnungWebservice.CurrencyServerWebServiceSoap")]
    public interface CurrencyServerWebServiceSoap
    {
        [OperationContract(Action = "http://www.currencyserver.de/webservice/getCurrencyValue")]
        double getCurrencyValue(string provider, string srcCurrency, string dstCurrency);
    }

    public class CurrencyServerWebServiceSoapClient : ClientBase<CurrencyServerWebServiceSoap>, CurrencyServerWebServiceSoap
    {
        public CurrencyServerWebServiceSoapClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public double getCurrencyValue(string provider, string srcCurrency, string dstCurrency)
        {
            return Channel.getCurrencyValue(provider, srcCurrency, dstCurrency);
        }
    }
}
