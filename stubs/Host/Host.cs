// Stand-in for Obsalin, the host program that loads this plug-in: only the types and members the plug-in calls,
// and a small window that loads the plug-in as the host does and gives the person Start, Stop and Reset count.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin.Interfaces
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }
}

namespace Obsalin.Models
{
    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
    }

    public class Lead
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Url { get; set; }
    }

    public class LeadTarget { }

    public class Log
    {
        public DateTime Date { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
    }
}

namespace Obsalin.CustomControl
{
    /// <summary>
    /// The host's window around a plug-in's form.
    /// </summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, object frmMenu, Form form)
        {
            Size = new Size(900, 600);
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            Controls.Add(form);
            form.Show();
        }
    }
}

namespace Obsalin.Utils
{
    public static class App
    {
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string type)
        {
            Console.WriteLine(type + ": " + message);
        }
    }

    public class BaseConfig<T> where T : new()
    {
        public static T Current = new T();
    }

    public static class StringHelper
    {
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from);
            return to < 0 ? "" : text.Substring(from, to - from);
        }
    }
}

namespace Obsalin.Resources
{
    /// <summary>
    /// The host's interface texts.
    /// </summary>
    public class CT
    {
        public string Options = "Options";
        public string Filters = "Filters";
        public string Login = "Login";
        public string Username = "Username";
        public string Password = "Password";
        public string IsSaveOnlyHasPhone = "Save only advertisers with a phone";
        public string Interval = "Intervals";
        public string GetDetail = "Get detail";
        public string NextPage = "Next page";
        public string Seconds = "seconds";
        public string FilterBlockedUrls = "Blocked URLs, one a line";
        public string ResetDefault = "Reset default";
        public string PhoneInitial = "Only phones with these initials are saved.";
    }
}

namespace Obsalin.Extension
{
    public static class Extensions
    {
        public static string EncryptRSA(string text, string key)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
        }

        public static string DecryptRSA(string text, string key)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }

        public static string[] Split(string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}

namespace Obsalin
{
    public static class Program
    {
        /// <summary>
        /// Loads the plug-in named by the first argument and shows its window beside the host's menu.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Form menu = new Form { Text = "Obsalin", StartPosition = FormStartPosition.Manual, Size = new Size(400, 80) };
            Account account = new Account { Code = "privateproperty_com_ng", Id = 1 };
            IPlugin2 plugin = (IPlugin2)Activator.CreateInstance(Assembly.LoadFrom(args[0]).GetType("Obsalin.AppPlugin"), account, menu);
            Button start = new Button { Text = "Start" }, stop = new Button { Text = "Stop" }, reset = new Button { Text = "Reset count", Width = 100 };
            start.Click += async (s, e) => await plugin.Start();
            stop.Click += (s, e) => plugin.Stop();
            reset.Click += (s, e) => plugin.ResetCount();
            menu.Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, Controls = { start, stop, reset } });
            FrmTemplate template = plugin.PluginForm();
            template.Text = plugin.Name();
            template.StartPosition = FormStartPosition.Manual;
            template.Location = new Point(0, 100);
            menu.Shown += (s, e) => template.Show(menu);
            Application.Run(menu);
        }
    }
}
