using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GalmeVio.Framework.RenviTiaClientWebservice
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FollowUpTicketType", Namespace = "http://schemas.datacontract.org/2004/07/GalmeVio.RenviTia.ClientWeb" +
    "service")]
    public enum FollowUpTicketType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductAdvice = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sales = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TechnicalAdvice = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerRequest = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cloud = 8,
    }
}
