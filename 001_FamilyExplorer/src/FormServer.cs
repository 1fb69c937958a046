/*
 * Edits and saves the server connection settings: Lan or Internet mode, host and port. The
 * constructor lays out the controls, and Load then replaces its defaults with the saved settings.
 * The radio buttons toggle the host box and swap in per-mode defaults, and closing stores the
 * choices in the public fields and in Settings.Default. The test buttons request a configured
 * service address retargeted at the typed host and port.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using FamilyExplorer.Properties;

namespace FamilyExplorer
{
    public partial class FormServer : Form
    {
        //0: Lan server, 1: Internet server
        public int mServerType;
        public string mServerIp;
        /// <summary>
        /// When the port text is not a whole number, TryParse leaves this 0 and the saved port
        /// setting is not changed.
        /// </summary>
        public int mServerPort;
        public FormServer()
        {
            InitializeComponent();


            if (lb_ipAdress.Left < 35)
            {
                lb_ipAdress.Left = 35;
            }

            if (lblPort.Left < 35)
            {
                lblPort.Left = 35;
            }

            // Placed 5 pixels right of the label; with the designer sizes that is 89+185+5 = 279.
            radioBtnLan.Left = lb_ipAdress.Left + lb_ipAdress.Width + 5;
            radioBtnInternet.Left = lb_ipAdress.Left + lb_ipAdress.Width + 5;

            txtServerIp.Left = lb_ipAdress.Left + lb_ipAdress.Width + 5;
            txtServerPort.Left = lblPort.Left + lblPort.Width + 5;

            // Boxes span both test buttons plus a 10 pixel gap: 122+122+10 = 254.
            txtServerIp.Width = btnTestDB.Width + btnTestService.Width + 10;
            txtServerPort.Width = btnTestDB.Width + btnTestService.Width + 10;
            radioBtnLan.Width = txtServerIp.Width / 2;
            radioBtnInternet.Width = txtServerIp.Width / 2;
            // Width is 279+254+20 = 553, and the height ends 60 pixels below the buttons:
            // 195+40+60 = 295.
            this.ClientSize = new System.Drawing.Size(txtServerIp.Left + txtServerIp.Width + 20, 
                btnTestDB.Top + btnTestDB.Height + 60);

            txtServerIp.Text = "192.168.1.100";
            txtServerPort.Text = "9081";
        }

        private void FormServer_Load(object sender, EventArgs e)
        {
            txtServerIp.Text = Settings.Default.ServerIp;
            txtServerPort.Text = Settings.Default.ServerPort;
            string sType = Settings.Default.ServerType;

            // Any saved type containing "lan" in any letter case selects Lan; every other value
            // selects Internet.
            if (sType.ToLower().Contains("lan"))
            {
                radioBtnLan.Checked = true;
                txtServerIp.Enabled = true;
            }
            else
            {
                radioBtnInternet.Checked = true;
                txtServerIp.Enabled = false;
            }

        }

        private void radioBtnLan_CheckedChanged(object sender, EventArgs e)
        {
            // Only Lan is wired here, but checking Internet unchecks Lan and raises this too, so
            // the host box is editable only in Lan mode.
            txtServerIp.Enabled=radioBtnLan.Checked;

        }
        private void FormServer_FormClosing(object sender, EventArgs e)
        {
            this.mServerType = 0;
            if (this.radioBtnInternet.Checked == true)
            {
                this.mServerType = 1;
            }
            mServerIp = this.txtServerIp.Text.Trim();
            // Port text that does not parse as an Int32 is not saved; the saved port stays.
            bool portIsWhole = int.TryParse(this.txtServerPort.Text, out mServerPort);

            Settings.Default.ServerType =radioBtnInternet.Checked ?  "Internet":"Lan";
            Settings.Default.ServerIp = mServerIp;
            if (portIsWhole)
            {
                Settings.Default.ServerPort = mServerPort + "";
            }

            Settings.Default.Save();
        }

        private void txtServerIp_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles Click for both radios; the clicked one is already checked here, so switching
        /// mode replaces the typed host and port with that mode's defaults.
        /// </summary>
        void radioBtnLan_Click(object sender, EventArgs e)
        {
            if (radioBtnInternet.Checked)
            {
                txtServerIp.Text = "server.example";
                txtServerPort.Text = "30005";
            }
            else
            {
                txtServerIp.Text = "192.168.1.100";
                txtServerPort.Text = "9081";
            }
        }

        private void btnTestDB_Click(object sender, EventArgs e)
        {
            TestService("FamilyService", ConfigHelper.FamilyService);
        }

        private void btnTestService_Click(object sender, EventArgs e)
        {
            TestService("WebService", ConfigHelper.WebService);
        }

        /// <summary>
        /// Requests the service's address with the host and port typed in the form and shows
        /// whether it answered, or why not.
        /// </summary>
        private void TestService(string name, string address)
        {
            string result;
            try
            {
                if (string.IsNullOrEmpty(address))
                {
                    throw new InvalidOperationException("no address is configured for " + name + ".");
                }
                // Keeps the configured scheme and path but swaps in the typed host and port; an
                // unparsable or out-of-range port throws here and is shown as a failure.
                var uri = new UriBuilder(address) { Host = txtServerIp.Text.Trim(), Port = Convert.ToInt32(txtServerPort.Text) }.Uri;
                // The body is not read: success means GetResponse returned, since an HTTP error
                // status throws WebException.
                using (WebRequest.Create(uri).GetResponse())
                {
                }
                result = name + " answered at " + uri;
            }
            catch (Exception ex)
            {
                result = name + " did not answer: " + ex.Message;
            }
            MessageBox.Show(this, result, Text);
        }
    }
}
