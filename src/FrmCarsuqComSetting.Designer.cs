using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmCarsuqComSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tab1 = new UITabControl { Name = "Tab1", Location = new Point(0, 0), Size = new Size(580, 380) };
            this.TabOptions = new TabPage { Name = "TabOptions" };
            this.TabFilters = new TabPage { Name = "TabFilters" };

            // TabOptions: login
            this.LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 10), AutoSize = true };
            this.LblUsername = new UILabel { Name = "LblUsername", Location = new Point(20, 40), AutoSize = true };
            this.Username = new UITextBox { Name = "Username", Location = new Point(150, 37), Width = 220 };
            this.LblPassword = new UILabel { Name = "LblPassword", Location = new Point(20, 70), AutoSize = true };
            this.Password = new UITextBox { Name = "Password", Location = new Point(150, 67), Width = 220, PasswordChar = '*' };
            // TabOptions: options
            this.LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 105), AutoSize = true };
            this.IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(20, 130), Width = 400 };
            // TabOptions: intervals, one row each
            this.LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 165), AutoSize = true };
            this.LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(20, 195), AutoSize = true };
            this.IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(150, 192), Width = 60 };
            this.LblDash1 = new UILabel { Name = "LblDash1", Location = new Point(215, 195), AutoSize = true, Text = "-" };
            this.IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(235, 192), Width = 60 };
            this.LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(300, 195), AutoSize = true };
            this.LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(20, 225), AutoSize = true };
            this.IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(150, 222), Width = 60 };
            this.LblDash2 = new UILabel { Name = "LblDash2", Location = new Point(215, 225), AutoSize = true, Text = "-" };
            this.IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(235, 222), Width = 60 };
            this.LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(300, 225), AutoSize = true };
            this.LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(20, 255), AutoSize = true };
            this.IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(150, 252), Width = 60 };
            this.LblDash3 = new UILabel { Name = "LblDash3", Location = new Point(215, 255), AutoSize = true, Text = "-" };
            this.IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(235, 252), Width = 60 };
            this.LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(300, 255), AutoSize = true };
            this.BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(20, 295), Width = 160 };
            this.TabOptions.Controls.AddRange(new Control[] {
                LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, LblDash1, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, LblDash2, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, LblDash3, IntervalDetailMax, LblSecond3, BtnReset });

            // TabFilters: the prefix of each phone format stands in braces
            this.LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(10, 15), AutoSize = true, Text = "Phone format" };
            this.PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(150, 12), Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            this.PhoneFormat.Items.AddRange(new object[] { "{0}5xxxxxxxx", "{966}5xxxxxxxx", "{+966}5xxxxxxxx" });
            this.LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(10, 50), AutoSize = true, Text = "Phone initials" };
            this.FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(150, 47), Width = 220 };
            this.FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(150, 77), Size = new Size(410, 40) };
            this.LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 125), AutoSize = true };
            this.FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 150), Size = new Size(550, 150), Multiline = true };
            this.TabFilters.Controls.AddRange(new Control[] {
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });

            this.Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            this.Controls.Add(this.Tab1);
            this.Name = "FrmCarsuqComSetting";
            this.ClientSize = new Size(580, 420);
            this.StartPosition = FormStartPosition.CenterParent;

            this.Load += FrmCarsuqComSetting_Load;
            this.FormClosed += FrmCarsuqComSetting_FormClosed;
            this.PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            this.FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            this.IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            this.BtnReset.Click += BtnReset_Click;
            this.btnOK.Click += btnOK_Click;
        }
    }
}
