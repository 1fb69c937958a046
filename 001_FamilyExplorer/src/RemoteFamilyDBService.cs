using System.Web.Services;
using System.Web.Services.Protocols;

namespace FamilyExplorer.RemoteFamilyDBService
{
    /// <summary>
    /// Client of the family server's database service (ConfigHelper.FamilyService).
    /// </summary>
    [WebServiceBinding(Name = "FamilyServiceSoap", Namespace = "http://tempuri.org/")]
    public class FamilyService : SoapHttpClientProtocol
    {
    }
}
