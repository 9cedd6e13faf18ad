using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin
{
    public class PluginTests
    {
        /// <summary>
        /// Decoded once when the class loads, by XOR of each char with the key. It names the RSA
        /// key container that encrypts and decrypts the passwords held in the settings.
        /// </summary>
        private static readonly string Key = Module1.SERT("其他", 676852073);

        static PluginTests()
        {
            // With this off, creating a Form here does not install a WinForms synchronization
            // context on the test thread. Otherwise the continuations of awaits would be posted to
            // a thread that has no message loop.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Binding to port 0 lets the system choose a free port, and stopping at once leaves
            // that port for the site's HttpListener.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Site.Start("http://127.0.0.1:" + port + "/");
            // The plug-in gets the base address without the trailing slash that the listener
            // prefix needs.
            Environment.SetEnvironmentVariable("PRIVATEPROPERTY_URL", "http://127.0.0.1:" + port);
        }

        private static AppPlugin NewPlugin()
        {
            // This code and id give the plug-in name "privateproperty_com_ng_7" that the first
            // test checks.
            return new AppPlugin(new Account { Code = "privateproperty_com_ng", Id = 7 }, new Form());
        }

        /// <summary>
        /// Starts a run logged in as the site's user, with no pauses and the given options, and waits for its end.
        /// </summary>
        private static async Task<AppSession> Run(Action<AppSession> options)
        {
            AppPlugin plugin = NewPlugin();
            AppSession session = plugin.FrmPlugin.Session;
            AppSettings cfg = session.Cfg;
            // Zero for all six bounds makes the list, next-page and detail pauses take no time.
            cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
            cfg.Username = "agent";
            // The settings hold the password encrypted with Key, as the options test shows when it
            // decrypts cfg.Password back to the typed text.
            cfg.Password = Extensions.EncryptRSA("secret", Key);
            options(session);
            await plugin.Start();
            while (session.IsProcessing) await Task.Delay(20);
            return session;
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a private instance field, such as a designer control. Casting to TextBox,
            // Label and the like works because these controls derive from the WinForms types.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void LoadGivesNameAndTheHostWindowWithThePluginForm()
        {
            IPlugin2 plugin = NewPlugin();
            Assert.Equal("privateproperty_com_ng_7", plugin.Name());
            // The host window must hold exactly one control, the plug-in's own form.
            Assert.IsType<FrmPrivatepropertyComNg>(Assert.Single(plugin.PluginForm().Controls.Cast<Control>()));
        }

        [Fact]
        public async Task StartLogsInAndCollectsEveryAdvertiser()
        {
            AppSession session = await Run(run => { });
            // With the default settings, phones keep the form the site gives them, and the last
            // advertiser has an empty phone.
            Assert.Equal(new[] { "08031234567", "2348051234567", "+2349061234567", "06012345678", "" }, session.Results.Select(lead => lead.Phone));
            Lead first = session.Results[0];
            Assert.Equal(("Adebayo Properties", "12 Admiralty Way, Lekki, Lagos, Lagos"), (first.Name, first.Address));
            Assert.EndsWith("/listings/106-2-bedroom-flat-ajah", first.Url);
            Assert.Equal((5, 1, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        }

        [Fact]
        public async Task PhoneFormatInitialsAndSaveOnlyHasPhone()
        {
            AppSession session = await Run(run => { run.Cfg.PhoneFormat = "International (+234)"; run.Cfg.IsSaveOnlyHasPhone = true; });
            // International format turns "08031234567" into "+2348031234567". The default initials
            // drop the 060 number, and IsSaveOnlyHasPhone drops the empty phone, so two are
            // ignored.
            Assert.Equal(new[] { "+2348031234567", "+2348051234567", "+2349061234567" }, session.Results.Select(lead => lead.Phone));
            Assert.Equal((3, 1, 2), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));

            session = await Run(run => { run.Cfg.PhoneFormat = "Local (0)"; run.Cfg.FilterPhoneInitial = ""; });
            // Local format turns "2348051234567" into "08051234567". With no initials the 060
            // number is kept.
            Assert.Equal(new[] { "08031234567", "08051234567", "09061234567", "06012345678", "" }, session.Results.Select(lead => lead.Phone));
        }

        [Fact]
        public async Task BlockedUrlIsIgnored()
        {
            // The blank lines around the entry must not block every URL; only the one listing is
            // expected to be ignored.
            AppSession session = await Run(run => run.Cfg.FilterUrls = "\r\nlekki\r\n");
            Assert.DoesNotContain(session.Results, lead => lead.Url.Contains("lekki"));
            Assert.Equal((5, 0, 1), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        }

        [Fact]
        public async Task RunEndsAtTheTargetLimit()
        {
            AppSession session = await Run(run => run.TargetLimit = 2);
            Assert.Equal(2, session.Results.Count);
            Assert.DoesNotContain(session.Logs, log => log.Message.StartsWith("Page 2"));
        }

        [Fact]
        public async Task RefusedLoginEndsTheRun()
        {
            // The site answers a wrong password with 401, and the run must end with an Error log
            // and no leads.
            AppSession session = await Run(run => run.Cfg.Password = Extensions.EncryptRSA("wrong", Key));
            Assert.Empty(session.Results);
            Assert.Equal("Error", session.Logs.Last().Type);
        }

        [Fact]
        public async Task StopEndsTheRun()
        {
            AppPlugin plugin = NewPlugin();
            AppSession session = plugin.FrmPlugin.Session;
            // A 30-second list pause keeps the run busy after Start returns, so Stop is what ends
            // it.
            session.Cfg.IntervalListMin = session.Cfg.IntervalListMax = 30;
            await plugin.Start();
            Assert.True(session.IsProcessing);
            plugin.Stop();
            await Task.Delay(500);
            Assert.False(session.IsProcessing);
            Assert.Empty(session.Results);
            // Stop also disposes the plug-in's form.
            Assert.True(plugin.FrmPlugin.IsDisposed);
        }

        [Fact]
        public void ResetCountSetsTheCountsToZero()
        {
            AppPlugin plugin = NewPlugin();
            AppSession session = plugin.FrmPlugin.Session;
            session.JmlInsert = session.JmlUpdate = session.JmlIgnored = 3;
            plugin.ResetCount();
            Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        }

        [Fact]
        public void OptionsShowTheSettingsAndThePhoneInfo()
        {
            // The dialog shows the password decrypted and the number 9 as the text "9".
            AppSettings cfg = new AppSettings { Username = "agent", Password = Extensions.EncryptRSA("secret", Key), PhoneFormat = "International (+234)", IntervalDetailMax = 9 };
            using (FrmPrivatepropertyComNgSetting dialog = new FrmPrivatepropertyComNgSetting(new AppSession("privateproperty_com_ng", "privateproperty.com.ng", cfg)))
            {
                dialog.Show();
                Assert.Equal(("Options", "agent", "secret", "9"), (dialog.Text, Field<TextBox>(dialog, "Username").Text, Field<TextBox>(dialog, "Password").Text, Field<TextBox>(dialog, "IntervalDetailMax").Text));
                // For the international format, the info label lists the default initials and then
                // the host's text.
                Assert.Equal("+2347xx, +2348xx, +2349xx. " + BaseConfig<CT>.Current.PhoneInitial, Field<Label>(dialog, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void OptionsWriteEveryFieldAndResetDefault()
        {
            AppSession session = new AppSession("privateproperty_com_ng", "privateproperty.com.ng", new AppSettings());
            using (FrmPrivatepropertyComNgSetting dialog = new FrmPrivatepropertyComNgSetting(session))
            {
                dialog.Show();
                Field<TextBox>(dialog, "Username").Text = "agent";
                Field<TextBox>(dialog, "Password").Text = "secret";
                Field<TextBox>(dialog, "FilterUrls").Text = "lekki";
                Field<TextBox>(dialog, "IntervalListMin").Text = "3";
                // The test expects 5 after the non-numeric "x".
                Field<TextBox>(dialog, "IntervalListMax").Text = "x";
                // Index 0 is the first item in the designer's list, "Local (0)".
                Field<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
                Field<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
                AppSettings cfg = session.Cfg;
                Assert.Equal(("agent", "secret", "lekki", 3, 5, "Local (0)", true), (cfg.Username, Extensions.DecryptRSA(cfg.Password, Key), cfg.FilterUrls, cfg.IntervalListMin, cfg.IntervalListMax, cfg.PhoneFormat, cfg.IsSaveOnlyHasPhone));

                Field<Button>(dialog, "BtnReset").PerformClick();
                // Serializing both to JSON compares every serialized setting with a new
                // AppSettings at once.
                Assert.Equal(JsonConvert.SerializeObject(new AppSettings()), JsonConvert.SerializeObject(session.Cfg));
            }
        }
    }
}
