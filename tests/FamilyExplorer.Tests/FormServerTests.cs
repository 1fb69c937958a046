using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FamilyExplorer.Properties;
using Xunit;

namespace FamilyExplorer.Tests
{
    public class FormServerTests
    {
        private static T Control<T>(Form form, string name) where T : Control => (T)form.Controls[name];

        private static FormServer Open(string type, string ip, string port)
        {
            Settings.Default.ServerType = type;
            Settings.Default.ServerIp = ip;
            Settings.Default.ServerPort = port;
            var form = new FormServer();
            form.Show();
            return form;
        }

        // Clicks the button and closes the message box that it shows, giving the box's text.
        private static string ClickAndReadMessage(Form form, string button)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            Control<Button>(form, button).PerformClick();
            timer.Dispose();
            return text;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void OpensWithTheSavedSettingsFillsDefaultsPerTypeAndSavesOnClosing()
        {
            var form = Open("Internet", "127.0.0.3", "8080");
            var ip = Control<TextBox>(form, "txtServerIp");
            var port = Control<TextBox>(form, "txtServerPort");
            Assert.Equal(new[] { "127.0.0.3", "8080" }, new[] { ip.Text, port.Text });
            Assert.True(Control<RadioButton>(form, "radioBtnInternet").Checked);
            Assert.False(ip.Enabled);
            Assert.False(Control<Label>(form, "lb_ipAdress").Bounds.IntersectsWith(Control<Label>(form, "lblPort").Bounds));
            Assert.True(form.ClientRectangle.Contains(Control<Button>(form, "btnTestService").Bounds));

            Control<RadioButton>(form, "radioBtnLan").PerformClick();
            Assert.Equal(new[] { "192.168.1.100", "9081" }, new[] { ip.Text, port.Text });
            Assert.True(ip.Enabled);
            Control<RadioButton>(form, "radioBtnInternet").PerformClick();
            Assert.Equal(new[] { "server.example", "30005" }, new[] { ip.Text, port.Text });
            Assert.False(ip.Enabled);

            Control<RadioButton>(form, "radioBtnLan").PerformClick();
            ip.Text = "127.0.0.2";
            port.Text = "8081";
            form.Close();
            Settings.Default.Reload();

            var reopened = Open(Settings.Default.ServerType, Settings.Default.ServerIp, Settings.Default.ServerPort);
            Assert.True(Control<RadioButton>(reopened, "radioBtnLan").Checked);
            Assert.Equal(new[] { "127.0.0.2", "8081" }, new[] { Control<TextBox>(reopened, "txtServerIp").Text, Control<TextBox>(reopened, "txtServerPort").Text });

            // A port that is no whole number is not saved; the address still is.
            Control<TextBox>(reopened, "txtServerIp").Text = "127.0.0.4";
            Control<TextBox>(reopened, "txtServerPort").Text = "";
            reopened.Close();
            Settings.Default.Reload();
            Assert.Equal(new[] { "127.0.0.4", "8081" }, new[] { Settings.Default.ServerIp, Settings.Default.ServerPort });
            reopened.Dispose();
        }

        [Fact]
        public void TestButtonsReportWhetherTheirServiceAnsweredOrWhyNot()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "BRABETRA");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FamilyExplorer.dll.config"), Path.Combine(folder, "FamilyExplorer.dll.config"), true);
            int free = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + free + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                        listener.GetContext().Response.Close();
                }
                catch (Exception)
                {
                    // Stopped.
                }
            }) { IsBackground = true }.Start();
            var form = Open("Lan", "127.0.0.1", free.ToString());
            try
            {
                Assert.Equal("FamilyService answered at http://127.0.0.1:" + free + "/FamilyService.asmx", ClickAndReadMessage(form, "btnTestDB"));
                Assert.Equal("WebService answered at http://127.0.0.1:" + free + "/WebService.asmx", ClickAndReadMessage(form, "btnTestService"));

                listener.Stop();
                Assert.StartsWith("FamilyService did not answer: ", ClickAndReadMessage(form, "btnTestDB"));
                Control<TextBox>(form, "txtServerPort").Text = "abc";
                Assert.Equal("WebService did not answer: Input string was not in a correct format.", ClickAndReadMessage(form, "btnTestService"));
            }
            finally
            {
                listener.Close();
                form.Dispose();
            }
        }
    }
}
