/*
 * Holds the remote service proxies and shared state used to fetch family images from a server
 * folder. Each instance owns its own two proxies, while mPath and bmp are static and so shared by
 * every instance. WaitMoreTime raises both proxies' timeouts to 120000 and ignores any exception.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using FamilyExplorer.Properties;
using System.Threading;

namespace FamilyExplorer
{
    public class GetFamilyImageFromServerFolder
    {
        private RemoteFamilyService.WebService mWebService = new FamilyExplorer.RemoteFamilyService.WebService();
        private RemoteFamilyDBService.FamilyService mFamilyInfoService = new FamilyExplorer.RemoteFamilyDBService.FamilyService();
        
        public static string mPath;
	 public string currentParentPath = "";
        public delegate void InvokeOtherThead(Bitmap pic,string filePath);
		public InvokeOtherThead MainThread;
		public string currentJpegFilePath = "";
		public static Bitmap bmp;
		
        public GetFamilyImageFromServerFolder()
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
