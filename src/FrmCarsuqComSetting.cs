/*
 * Edits the application settings held in the session's configuration: login, phone-number filters,
 * paging and detail intervals, and blocked-URL filters. On load, a copy of the configuration is
 * kept and the controls are filled from it. Some controls write straight into the live
 * configuration as they change, while the OK button writes the rest. If the OK handler fails, or
 * the form closes without OK, the copy is mapped back over the live configuration, so cancelled
 * edits leave it as it was on load.
 */
using Mapster;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmCarsuqComSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg object is edited in place by the handlers below.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false while Load fills the controls, so the change handlers fired by SetCfg do not
        /// rebuild the phone hint from half-filled fields.
        /// </summary>
        private bool SdhInit = false;
        /// <summary>
        /// Copy of Session.Cfg taken on Load and mapped back over it on cancel or failure.
        /// </summary>
        private AppSettings CfgBackup;
        private System.ComponentModel.IContainer components = null;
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

        public FrmCarsuqComSetting(AppSession session)
        {
            InitializeComponent();
            this.Session = session;

            #region Dynamic BackColor
            // The tab pages take the form's background colour, so they match whatever colour the
            // form has.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            #endregion Dynamic BackColor

            #region Register language translation events
            // The form is added to App.TranslateForms and its texts are set once now.
            App.TranslateForms.Add(this);
            TranslateForm();
            #endregion Register language translation events
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes straight into the live configuration, not only on OK, so a reset or cancel
            // depends on CfgBackup to undo it.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmCarsuqComSetting_Load(object sender, EventArgs e)
        {
            // Mapster's Adapt<AppSettings>() builds a new AppSettings from the live one, so later
            // edits to Session.Cfg do not change the backup.
            CfgBackup = Session.Cfg.Adapt<AppSettings>();
            SetCfg(Session.Cfg);
            // Set only after SetCfg, so the events fired while the controls were being filled
            // skipped SetFilterPhoneInitial.
            SdhInit = true;
            SetFilterPhoneInitial();
        }       

        private void FrmCarsuqComSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Adapt(Session.Cfg) maps the backup's values onto the existing session object, so
            // other holders of that object see the restore.
            if (DialogResult != DialogResult.OK) CfgBackup.Adapt(Session.Cfg);
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls with a default AppSettings. Because setting the combo and check
            // box fires their change handlers, the phone format and phone-only flag are also
            // written into Session.Cfg at once, while the other fields change only on OK.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records the stage reached (1 to 3) so the debug log shows which block threw.
            int i = 0;
            try
            {
                i = 1;
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                i = 2;
                // Only the exact text "0" is replaced: "0" becomes 1 for minimums and 5 for
                // maximums, while "00" or an empty box pass through to Convert.ToInt32.
                if (IntervalListMin.Text == "0") IntervalListMin.Text = "1";
                if (IntervalListMax.Text == "0") IntervalListMax.Text = "5";
                if (IntervalNextPageMin.Text == "0") IntervalNextPageMin.Text = "1";
                if (IntervalNextPageMax.Text == "0") IntervalNextPageMax.Text = "5";
                if (IntervalDetailMin.Text == "0") IntervalDetailMin.Text = "1";
                if (IntervalDetailMax.Text == "0") IntervalDetailMax.Text = "5";
                // A trailing "|" is dropped from the URL filter text, so "a|b|" is stored as
                // "a|b".
                if (StringHelper.Right(FilterUrls.Text, 1) == "|") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                i = 3;
                Session.Cfg.Username = Username.Text;
                // The password is stored RSA-encrypted with the public part of the key. SetCfg
                // uses the matching private parameters to show it again.
                Session.Cfg.Password = Password.Text.EncryptRSA("<RSAKeyValue><Modulus>ggpGRr5madCwyLG7SHOPNYWrMB17AZOpx76SSLgV8pxOMhzlcY1xh8NqhLZLFOzEi+fyQtqLIYV/ahD/9SdkKBrp0ikaG0cFK8CPM13dHgXiJKU7Ck2UhQRlhTpB5C0cWfrgq8MH7x/J9FPkSZ2rmxF4iqOPoVivB0ti/Hnibpj+3MAbu0AqVavzk9BEYwRK/G+FHOj/bcOoCLZ9jqLjqQb82sqYb8E0DkOpbIWoZM/CAyfA20p8F7mJGMRbtIU/rtFyxL1tpnt/xhSYZrKwrOIAKSAQ1o93g5vJJGZq5dgHo2T+TfeegljK9aHzWQ3QWf2cdY+K9sDS1jhzmjjXHQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws FormatException on non-numeric or empty text. The catch
                // then handles it, with stage 3 logged.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Records when the session's settings last changed.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"{i}. {ex.Message}", "SubmitForm");
                // Fields already written before the throw are rolled back from the backup.
                CfgBackup.Adapt(Session.Cfg);
                // DialogResult None keeps the dialog open so the user can correct the input.
                DialogResult = DialogResult.None;
                ShowErrorDialog(ex.Message);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// Copies a settings object into the controls only. Apart from the event-driven fields,
        /// Session.Cfg is not changed here.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so an empty stored password does not leave a previously shown one in
            // the box.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, which leaves
            // the combo with no selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("<RSAKeyValue><Modulus>ggpGRr5madCwyLG7SHOPNYWrMB17AZOpx76SSLgV8pxOMhzlcY1xh8NqhLZLFOzEi+fyQtqLIYV/ahD/9SdkKBrp0ikaG0cFK8CPM13dHgXiJKU7Ck2UhQRlhTpB5C0cWfrgq8MH7x/J9FPkSZ2rmxF4iqOPoVivB0ti/Hnibpj+3MAbu0AqVavzk9BEYwRK/G+FHOj/bcOoCLZ9jqLjqQb82sqYb8E0DkOpbIWoZM/CAyfA20p8F7mJGMRbtIU/rtFyxL1tpnt/xhSYZrKwrOIAKSAQ1o93g5vJJGZq5dgHo2T+TfeegljK9aHzWQ3QWf2cdY+K9sDS1jhzmjjXHQ==</Modulus><Exponent>AQAB</Exponent><P>wjoebhFe3IDunt5jpTu0oQB09z0R410+npsadeoWUs3F7Za5OeMV7oeGHkNCVDCS0S82dgKwf+tbLTMmPyaBdk8ioXBPJcNUfvWNyMDs2EsgQcLHSVVHPo50CE563hOxEbNFmK0Tm7SaLK4PMM59azJOwBjk5qTxCJl5S4ySiYE=</P><Q>q2YWImeb2bjkYjc+YT/JZ0iZj5mfSRkym/TAGHMki6JoWzhe0vPmq8x2jyOj4Q58+Gi1+YMujOVEeCAO3XyQ+jVxvPRlihAa47oD+7yXx4zAn3lqdUgjtTSrZIZ/yEmk55OmvUGvmnkP0VzOT7Oez3uIx+U5eGMnr6fHEB++A50=</Q><DP>Kv2GQsKhhpkbOBrtX2NpxcE+IoNn9DVtaNnX74WSz10wlDgqY3+6GQPyUbx9b/kYZijXGyPZQVcs5UJPEudI/JDjj2w2eJtVloxvh6H8SpvGVgfw6HBxxoztbfFBDOq65LoTi4mzr2E4Ru93+UubQyDtgWOBNvQHTen6iRhiTwE=</DP><DQ>LeH+OueRiQ891C0FvfLdb5C3ywFM6rycF7PFWMY6Gkc3uHO2rrIsJgFuG5Nm43CFc9pUHJ9Jbt5RHfc3A4O9K73y3KpwJC17hUrelh0+ZGUBi69tGEhfhrq6xwZaXruYMYYNNMzIvYl6+ojlkeB7uv9O9nQelmO01AkN+PsGWuE=</DQ><InverseQ>XzqHy6ETmNa2cLb5TnDW+joiz05O1sSKvzwyGiL3yykac5eTa9CDjP0WyBBO5VVtcw7J0F/EayuYLcOTprYbQQdksrwJH2Blsi5TbeGRZ6o5o6WGwzp4nXwcz6e4vcKyOYgVc/KVxn/u5mSL+YSyMns/ls9tY3KR+EyFsxjP610=</InverseQ><D>aA+IxTvAAJU7op53XDb9NrtMjihJMq3Tg0ABF6gYCBkEih2Njhy96QJ7zs+BrbD6Z2qo9s6j36NQnrQT3z4ya9V9nuu9NG7UuHpTHavTMh9LJEAEyu3iF7+47a/84ncm5OpZt5lOVBCAL8CiQjamCGUmrOrOGTM6fP/aqmdux0kKtASG3/VsQIyPIGIor4lE/v5y/AXYEIopiDmXY1X2N9NR4Lpz80AANIxxSJ6cKm1Aga7qGwzp81/IYWOL+I6DMS3HjEHyhVyAOm9e3I48cfd/o+Hick/CDtp1lCiNER/iFiWHtwfdJUbsPEIQE+km+KdQYXRyz3w+KU+O9paYAQ==</D></RSAKeyValue>");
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
            CT texts = BaseConfig<CT>.Current;
            this.Text = texts.Options;
            TabOptions.Text = texts.Options;
            TabFilters.Text = texts.Filters;
            LblLogin.Text = texts.Login;
            LblUsername.Text = texts.Username;
            LblPassword.Text = texts.Password;
            LblOptions.Text = texts.Options;
            IsSaveOnlyHasPhone.Text = texts.IsSaveOnlyHasPhone;
            LblInterval.Text = texts.Interval;
            LblIntervalList.Text = texts.GetList;
            LblIntervalNextPage.Text = texts.NextPage;
            LblIntervalDetail.Text = texts.GetDetail;
            LblSecond1.Text = texts.Seconds;
            LblSecond2.Text = texts.Seconds;
            LblSecond3.Text = texts.Seconds;
            LblFilterUrls.Text = texts.FilterBlockedUrls;
            BtnReset.Text = texts.ResetDefault;
        }

        /// <summary>
        /// Builds the hint of phone prefixes that the filter will match.
        /// </summary>
        public void SetFilterPhoneInitial() 
        {
            var s = "";
            try
            {
               // Any "xx" the user typed is removed, since the hint adds it itself. For example,
               // "50xx" becomes "50".
               FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("xx", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The part of the format between "{" and "}" is put before each prefix. For
                    // example, with "0" there and filter text "50,55," the empty entry is dropped
                    // and the hint reads "050xx, 055xx".
                    string original = PhoneFormat.Text.GetBetween("{", "}");
                    var inits = FilterPhoneInitial.Text.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    var phs = new List<string>();
                    foreach (var item in inits)
                    {
                        phs.Add(original + item + "xx");
                    }
                    s = string.Join(", ", phs);
                }
            }
            catch(Exception ex)
            {
                // A failure only logs and leaves s empty, so the label still shows the translated
                // prefix note.
                App.Debug("SetFilterPhoneInitial" + ex.Message, "");
            }
            // Runs even when the format or filter text is empty, so the label then starts with ".
            // ".
            FilterPhoneInitialInfo.Text = s + ". " + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only during an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);            
        }
    }
}
