/*
 * Runs a lead-collection pass over a property-ad site's JSON API and shows the results in two
 * grids. Start optionally logs in, then walks the ad list page by page, fetches each unseen ad's
 * advertiser, filters it by URL and phone rules, and merges it into Results by user id. Each log
 * entry pushes Results and Logs into the shared AppSession, and ShowData redraws both grids and
 * the counters from that session. Every request and pause shares one cancellation token, which
 * Dispose cancels.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Extensions = Obsalin.Extension.Extensions;

namespace Obsalin
{
    /// <summary>
    /// The plug-in's form: collects the advertisers of privateproperty.com.ng into leads.
    /// </summary>
    public class FrmPrivatepropertyComNg : Form
    {
        public readonly Account Account;
        public readonly dynamic FrmMenu;
        public readonly AppSession Session;
        private readonly List<Lead> Results = new List<Lead>();
        private readonly List<Log> Logs = new List<Log>();
        /// <summary>
        /// Shared by every request and pause, so cancelling it stops a running pass at its next
        /// await.
        /// </summary>
        private readonly CancellationTokenSource Cts = new CancellationTokenSource();
        private readonly Random Rnd = new Random();
        private readonly Button BtnOptions = new Button { Text = "Options", Dock = DockStyle.Top };
        private readonly Label LblCount = new Label { Dock = DockStyle.Top };
        private readonly DataGridView GridLeads = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly DataGridView GridLogs = new DataGridView { Dock = DockStyle.Bottom, Height = 150, ReadOnly = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        /// <summary>
        /// The session is keyed by the account code and the site name.
        /// </summary>
        public FrmPrivatepropertyComNg(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmMenu = frmMenu;
            Session = new AppSession(account.Code, "privateproperty.com.ng", new AppSettings());
            BtnOptions.Click += (s, e) => new FrmPrivatepropertyComNgSetting(Session).ShowDialog();
            // WinForms docks the last-added control first, so BtnOptions takes the top edge,
            // LblCount sits below it, GridLogs takes the bottom, and GridLeads fills what remains.
            Controls.AddRange(new Control[] { GridLeads, GridLogs, LblCount, BtnOptions });
            ShowData();
        }

        /// <summary>
        /// Logs in when a username is set, then reads the ad list page by page and saves each advertiser as a lead.
        /// </summary>
        public async void Start()
        {
            // Guards against a second concurrent pass; the finally block clears the flag on every
            // exit, including the early return after a refused login.
            if (Session.IsProcessing) return;
            Session.IsProcessing = true;
            // Ad ids are cleared at the start of each run, so duplicates are skipped only within
            // one run.
            Session.ListIds.Clear();
            AppSettings cfg = Session.Cfg;
            string site = Environment.GetEnvironmentVariable("PRIVATEPROPERTY_URL") ?? "https://www.privateproperty.com.ng";
            int saved = 0;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    if (!String.IsNullOrEmpty(cfg.Username))
                    {
                        // A stored password is decrypted with a key that Module1.SERT builds at
                        // runtime; with no stored password an empty one is sent.
                        string password = String.IsNullOrEmpty(cfg.Password) ? "" : Extensions.DecryptRSA(cfg.Password, Module1.SERT("其他", 676852073));
                        string login = JsonConvert.SerializeObject(new { username = cfg.Username, password });
                        Cts.Token.ThrowIfCancellationRequested();
                        // HttpClient's default handler keeps cookies, so a session set by this
                        // login carries over to the later GETs on the same client.
                        if (!(await client.PostAsync(site + "/api/login", new StringContent(login, Encoding.UTF8, "application/json"), Cts.Token)).IsSuccessStatusCode)
                        {
                            AddLog("Login refused for " + cfg.Username, "Error");
                            return;
                        }
                        AddLog("Logged in as " + cfg.Username, "Info");
                    }
                    // Ends when saved reaches TargetLimit or a page returns no ads; with a
                    // TargetLimit of zero, no page is read.
                    for (int page = Session.Page; saved < Session.TargetLimit; page++)
                    {
                        await Pause(cfg.IntervalListMin, cfg.IntervalListMax);
                        JArray ads = (JArray)JObject.Parse(await Get(client, site + "/api/ads?q=" + Uri.EscapeDataString(Session.SearchKeyword) + "&page=" + page))["ads"];
                        AddLog("Page " + page + ": " + ads.Count + " ads", "Info");
                        if (ads.Count == 0) break;
                        foreach (JToken ad in ads)
                        {
                            string url = site + ad["url"];
                            // The id is recorded before the URL filter, so a blocked ad is logged
                            // only once per run.
                            if (Session.ListIds.Contains((string)ad["id"])) continue;
                            Session.ListIds.Add((string)ad["id"]);
                            // Each FilterUrls line is trimmed and blank lines are skipped; with
                            // "abc\n\n lagos ", any URL containing "abc" or "lagos" is blocked.
                            if (cfg.FilterUrls.Split('\n').Select(line => line.Trim()).Any(line => line != "" && url.Contains(line)))
                            {
                                Session.JmlIgnored++;
                                AddLog("Blocked URL: " + url, "Info");
                                continue;
                            }
                            await Pause(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                            ZooplaCoUkUserData user = JsonConvert.DeserializeObject<ZooplaCoUkUser>(await Get(client, site + "/api/users/" + ad["user"])).data;
                            string phone = FormatPhone(user.phone, cfg);
                            if (phone == null)
                            {
                                Session.JmlIgnored++;
                                AddLog("Ignored by the phone options: " + user.name, "Info");
                                continue;
                            }
                            // Merging by user id means an advertiser seen on several ads is
                            // updated, not duplicated, and the update counter rises instead.
                            Lead lead = Results.Find(item => item.Id == user.id);
                            if (lead == null)
                            {
                                lead = new Lead { Id = user.id };
                                Results.Add(lead);
                                Session.JmlInsert++;
                            }
                            else Session.JmlUpdate++;
                            // A missing address becomes an empty one, so the join below yields ""
                            // rather than throwing.
                            ZooplaCoUkShowroomAddress address = user.showroom_address ?? new ZooplaCoUkShowroomAddress();
                            lead.Name = user.name;
                            lead.Phone = phone;
                            lead.Address = String.Join(", ", new[] { address.addressLine1, address.addressLine2, address.locality, address.city, address.state }.Where(part => !String.IsNullOrEmpty(part)));
                            lead.Url = url;
                            AddLog("Saved " + user.name, "Info");
                            // Inserts and updates both count toward the limit; after this break
                            // the next-page pause still runs before the loop condition ends the
                            // pass.
                            if (++saved >= Session.TargetLimit) break;
                        }
                        await Pause(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                    }
                }
                AddLog("Done", "Info");
            }
            catch (OperationCanceledException)
            {
                AddLog("Stopped", "Info");
            }
            catch (Exception ex)
            {
                AddLog(ex.Message, "Error");
            }
            finally
            {
                Session.IsProcessing = false;
            }
        }

        /// <summary>
        /// Only the counters are zeroed; collected leads and logs stay.
        /// </summary>
        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            ShowData();
        }

        /// <summary>
        /// The phone as the options format it, or null when the options ignore the advertiser.
        /// </summary>
        private static string FormatPhone(string phone, AppSettings cfg)
        {
            // With no phone, the advertiser is rejected if IsSaveOnlyHasPhone is set, otherwise
            // kept with an empty phone.
            if (String.IsNullOrEmpty(phone)) return cfg.IsSaveOnlyHasPhone ? null : "";
            if (String.IsNullOrEmpty(cfg.PhoneFormat)) return phone;
            string prefix = StringHelper.GetBetween(cfg.PhoneFormat, "(", ")");
            // A leading "+234", "234" or "0" is stripped before the prefix is added: with prefix
            // "+234", "08031234567" becomes "+2348031234567".
            phone = prefix + Regex.Replace(phone, @"^(\+?234|0)", "");
            if (String.IsNullOrEmpty(cfg.FilterPhoneInitial)) return phone;
            // Each ';'-separated initial is checked after the prefix: initials "80;81" keep
            // "+23480…" and reject "+23470…".
            return Extensions.Split(cfg.FilterPhoneInitial, ";", StringSplitOptions.RemoveEmptyEntries).Any(initial => phone.StartsWith(prefix + initial)) ? phone : null;
        }

        private async Task<string> Get(HttpClient client, string url)
        {
            Cts.Token.ThrowIfCancellationRequested();
            HttpResponseMessage response = await client.GetAsync(url, Cts.Token);
            // A non-success status throws, which ends the whole pass through Start's general
            // catch.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        private Task Pause(int min, int max)
        {
            // Next excludes its upper bound, so the +1 makes max inclusive; min 2 and max 5 give a
            // delay of 2 to 5 whole seconds.
            return Task.Delay(Rnd.Next(min, max + 1) * 1000, Cts.Token);
        }

        private void AddLog(string message, string type)
        {
            Logs.Add(new Log { Date = DateTime.Now, Type = type, Message = message });
            // The grids read from the session, so they show a change only after it has been copied
            // there.
            Session.SetData(Results, Logs);
            ShowData();
        }

        private void ShowData()
        {
            // A pass can keep logging after the form closes; this check skips the redraw then.
            if (IsDisposed) return;
            // ToList hands each grid a new list, so rebinding picks up added rows.
            GridLeads.DataSource = Session.Results.ToList();
            GridLogs.DataSource = Session.Logs.ToList();
            LblCount.Text = "Insert: " + Session.JmlInsert + "   Update: " + Session.JmlUpdate + "   Ignored: " + Session.JmlIgnored;
        }

        protected override void Dispose(bool disposing)
        {
            // Cancelling first makes pending requests and delays stop at their next await.
            Cts.Cancel();
            base.Dispose(disposing);
        }
    }
}
