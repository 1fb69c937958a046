using System.Reflection;
using System.Web.Services.Protocols;
using Xunit;

namespace FamilyExplorer.Tests
{
    public class WebServiceClientTests
    {
        private static int Timeout(object owner, string field) =>
            ((SoapHttpClientProtocol)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner)).Timeout;

        [Fact]
        public void WaitMoreTimeGivesBothClientsOfBothLoadersTwoMinutes()
        {
            var folder = new GetFamilyImageFromServerFolder();
            var search = new GetFamilyImageFromServerSearch();

            folder.WaitMoreTime();
            search.WaitMoreTime();

            foreach (var owner in new object[] { folder, search })
            {
                Assert.Equal(120000, Timeout(owner, "mWebService"));
                Assert.Equal(120000, Timeout(owner, "mFamilyInfoService"));
            }
        }
    }
}
