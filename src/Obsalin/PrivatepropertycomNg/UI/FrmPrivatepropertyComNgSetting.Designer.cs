using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmPrivatepropertyComNgSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            LblLogin = Put(TabOptions, new UILabel(), 10, 10, 340);
            LblUsername = Put(TabOptions, new UILabel(), 20, 40, 120);
            Username = Put(TabOptions, new UITextBox(), 150, 40, 200);
            LblPassword = Put(TabOptions, new UILabel(), 20, 70, 120);
            Password = Put(TabOptions, new UITextBox { PasswordChar = '*' }, 150, 70, 200);

            LblOptions = Put(TabOptions, new UILabel(), 10, 110, 340);
            IsSaveOnlyHasPhone = Put(TabOptions, new UICheckBox(), 20, 140, 330);
            LblPhoneFormat = Put(TabOptions, new UILabel { Text = "Phone format" }, 20, 170, 120);
            PhoneFormat = Put(TabOptions, new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 150, 170, 200);
            PhoneFormat.Items.AddRange(new object[] { "Local (0)", "International (+234)" });
            LblFilterPhoneInitial = Put(TabOptions, new UILabel { Text = "Phone initials" }, 20, 200, 120);
            FilterPhoneInitial = Put(TabOptions, new UITextBox(), 150, 200, 200);
            FilterPhoneInitialInfo = Put(TabOptions, new UILabel { Height = 40 }, 20, 230, 330);

            LblInterval = Put(TabOptions, new UILabel(), 10, 280, 340);
            LblIntervalList = Put(TabOptions, new UILabel(), 20, 310, 120);
            IntervalListMin = Put(TabOptions, new UITextBox(), 150, 310, 50);
            LblDash1 = Put(TabOptions, new UILabel { Text = "-" }, 205, 310, 15);
            IntervalListMax = Put(TabOptions, new UITextBox(), 225, 310, 50);
            LblSecond1 = Put(TabOptions, new UILabel(), 285, 310, 70);
            LblIntervalNextPage = Put(TabOptions, new UILabel(), 20, 340, 120);
            IntervalNextPageMin = Put(TabOptions, new UITextBox(), 150, 340, 50);
            LblDash2 = Put(TabOptions, new UILabel { Text = "-" }, 205, 340, 15);
            IntervalNextPageMax = Put(TabOptions, new UITextBox(), 225, 340, 50);
            LblSecond2 = Put(TabOptions, new UILabel(), 285, 340, 70);
            LblIntervalDetail = Put(TabOptions, new UILabel(), 20, 370, 120);
            IntervalDetailMin = Put(TabOptions, new UITextBox(), 150, 370, 50);
            LblDash3 = Put(TabOptions, new UILabel { Text = "-" }, 205, 370, 15);
            IntervalDetailMax = Put(TabOptions, new UITextBox(), 225, 370, 50);
            LblSecond3 = Put(TabOptions, new UILabel(), 285, 370, 70);
            BtnReset = Put(TabOptions, new UISymbolButton(), 150, 410, 200);

            LblFilterUrls = Put(TabFilters, new UILabel(), 10, 10, 340);
            FilterUrls = Put(TabFilters, new UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 380 }, 10, 40, 350);

            Load += FrmPrivatepropertyComNgSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            Username.TextChanged += Username_TextChanged;
            Password.TextChanged += Password_TextChanged;
            FilterUrls.TextChanged += FilterUrls_TextChanged;
            foreach (UITextBox interval in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax })
            {
                interval.TextChanged += Interval_TextChanged;
            }

            ClientSize = new Size(390, 490);
            Controls.Add(Tab1);
        }

        private static T Put<T>(Control parent, T control, int x, int y, int width) where T : Control
        {
            control.SetBounds(x, y, width, control.Height);
            parent.Controls.Add(control);
            return control;
        }
    }
}
