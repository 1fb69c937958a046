/*
 * Holds the remote service proxies and search state used to fetch family images from a server
 * search. searchKey is static and shared by every instance, while currentsearchKey and the
 * MainThread callback belong to one instance. WaitMoreTime raises both proxies' timeouts to 120000
 * and swallows any exception.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using FamilyExplorer.Properties;
using System.Threading;

namespace FamilyExplorer
{
    public class GetFamilyImageFromServerSearch
    {

        private RemoteFamilyService.WebService mWebService = new FamilyExplorer.RemoteFamilyService.WebService();
        private RemoteFamilyDBService.FamilyService mFamilyInfoService = new FamilyExplorer.RemoteFamilyDBService.FamilyService();
        
        public static string searchKey;
        public string currentsearchKey = "";
        public delegate void InvokeOtherThead(Bitmap pic,string filePath);
		public InvokeOtherThead MainThread;
        public GetFamilyImageFromServerSearch()
        {
        }
        public void WaitMoreTime()
        {
        	try{
        	mWebService.Timeout = 120000;
			mFamilyInfoService.Timeout = 120000;
        	}
        	catch{}
        }
    }
}
