/*
 * Shows a settings dialog whose controls edit the current session's AppSettings in place. The
 * constructor captures the session and translates the labels. On load, SetCfg fills every control
 * from Session.Cfg, and the change handlers copy edited values back into the same object, so there
 * is no separate save step. SdhInit holds back the phone-prefix preview until loading has
 * finished. SetFilterPhoneInitial then rebuilds that preview whenever the phone format or the
 * prefix list changes.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmPrivatepropertyComNgSetting : UIEditForm
    {
        /// <summary>
        /// Shared configuration holder; every handler writes straight into Session.Cfg, so edits
        /// take effect as soon as a control changes.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg, so the preview is not rebuilt from half-filled
        /// controls while values are being loaded.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        /// <summary>
        /// Gives both tab pages the form's background colour and registers the form in
        /// App.TranslateForms. It then translates the labels once so they are right before the form
        /// is shown.
        /// </summary>
        public FrmPrivatepropertyComNgSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        /// <summary>
        /// Stores the format text and, once loading is done, refreshes the preview, because the
        /// preview is built from the selected format.
        /// </summary>
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// The order matters: controls are filled first, then the flag is set, and only then is the
        /// preview built once from the loaded values.
        /// </summary>
        private void FrmPrivatepropertyComNgSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        /// <summary>
        /// Loads a fresh AppSettings into the controls; the stored config changes only through the
        /// handlers that react to those controls.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            //重置设置
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void Username_TextChanged(object sender, EventArgs e)
        {
            Session.Cfg.Username = Username.Text;
        }

        /// <summary>
        /// An empty box stores an empty string; any other text is stored only as the result of
        /// EncryptRSA with the value from Module1.SERT.
        /// </summary>
        private void Password_TextChanged(object sender, EventArgs e)
        {
            Session.Cfg.Password = String.IsNullOrEmpty(Password.Text) ? "" : Extensions.EncryptRSA(Password.Text, Module1.SERT("其他", 676852073));
        }

        private void FilterUrls_TextChanged(object sender, EventArgs e)
        {
            Session.Cfg.FilterUrls = FilterUrls.Text;
        }

        /// <summary>
        /// Shared by all six interval boxes and re-reads each one; text that fails to parse, such
        /// as "abc", leaves that setting at its previous value, while "5" stores 5.
        /// </summary>
        private void Interval_TextChanged(object sender, EventArgs e)
        {
            int value;
            if (int.TryParse(IntervalListMin.Text, out value)) Session.Cfg.IntervalListMin = value;
            if (int.TryParse(IntervalListMax.Text, out value)) Session.Cfg.IntervalListMax = value;
            if (int.TryParse(IntervalNextPageMin.Text, out value)) Session.Cfg.IntervalNextPageMin = value;
            if (int.TryParse(IntervalNextPageMax.Text, out value)) Session.Cfg.IntervalNextPageMax = value;
            if (int.TryParse(IntervalDetailMin.Text, out value)) Session.Cfg.IntervalDetailMin = value;
            if (int.TryParse(IntervalDetailMax.Text, out value)) Session.Cfg.IntervalDetailMax = value;
        }

        /// <summary>
        /// Fills every control from the given settings without validating anything; the stored
        /// password is shown only after DecryptRSA.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared before the optional decrypt so an empty stored password leaves the box blank
            // instead of keeping the old text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (String.IsNullOrEmpty(cfg.Password) == false)
            {
                Password.Text = Extensions.DecryptRSA(cfg.Password, Module1.SERT("其他", 676852073));
            }
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            //界面文本翻译
            CT Lang = BaseConfig<CT>.Current;

            Text = Lang.Options;
            TabOptions.Text = Lang.Options;
            TabFilters.Text = Lang.Filters;
            LblLogin.Text = Lang.Login;
            LblUsername.Text = Lang.Username;
            LblPassword.Text = Lang.Password;
            LblOptions.Text = Lang.Options;
            IsSaveOnlyHasPhone.Text = Lang.IsSaveOnlyHasPhone;
            LblInterval.Text = Lang.Interval;
            LblIntervalList.Text = Lang.GetDetail;
            LblIntervalNextPage.Text = Lang.NextPage;
            LblIntervalDetail.Text = Lang.GetDetail;
            LblSecond1.Text = Lang.Seconds;
            LblSecond2.Text = Lang.Seconds;
            LblSecond3.Text = Lang.Seconds;
            LblFilterUrls.Text = Lang.FilterBlockedUrls;
            BtnReset.Text = Lang.ResetDefault;
        }

        /// <summary>
        /// Strips a marker string from the prefix box, stores the result and builds the preview
        /// label. When both the format and the prefixes are non-empty, it splits the prefixes and
        /// formats each one with the part of the format taken between two markers. For example,
        /// three split entries give three formatted items joined into one string.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Fallback text that is shown when either input is empty or an exception occurs.
            string info = Module1.SERT("其他", 1749176374);
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("霏", 1610979112), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    //分析号码格式
                    string format = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("㽔", 977354620), Module1.SERT("\uE9DD", 711453172));
                    if (String.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        // StringSplitOptions.None keeps empty entries, so a trailing separator
                        // adds one more formatted item.
                        string[] numbers = Extensions.Split(FilterPhoneInitial.Text, Module1.SERT("벃", 640924856), StringSplitOptions.None);
                        List<string> list = new List<string>();
                        foreach (string number in numbers)
                        {
                            list.Add(format + number + Module1.SERT("\u05BB\u05BB", 884803011));
                        }
                        info = String.Join(Module1.SERT("綫綧", 402161031), list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; execution continues and the label still gets the
                // fallback text.
                App.Debug(Module1.SERT("ƮƘƉƻƔƑƉƘƏƭƕƒƓƘƴƓƔƉƔƜƑǇǝ", 1687486973) + ex.Message, Module1.SERT("왠왗왗왊왗", 2114897445));
            }
            // Always runs, appending the translated PhoneInitial caption to whichever text was
            // built.
            FilterPhoneInitialInfo.Text = info + Module1.SERT("\u20FD\u20F3", 921575635) + BaseConfig<CT>.Current.PhoneInitial;
        }

        /// <summary>
        /// Releases designer components only on explicit disposal, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
