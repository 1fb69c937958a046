using System.Web.Services;
using System.Web.Services.Protocols;

namespace FamilyExplorer.RemoteFamilyService
{
    /// <summary>
    /// Client of the family server's thumbnail service (ConfigHelper.WebService).
    /// </summary>
    [WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
    public class WebService : SoapHttpClientProtocol
    {
    }
}
