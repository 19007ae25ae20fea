using Mapster;
using Obsalin;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmCarsuqComSetting : UIEditForm
    {
        private AppSession Session;
        private bool SdhInit = false;
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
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
            : base()
        {
            InitializeComponent();
            this.Session = session;

            #region Dynamic BackColor
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            #endregion Dynamic BackColor

            #region Register language trasnlation events
            App.TranslateForms.Add(this);
            TranslateForm();
            #endregion Register language trasnlation events
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmCarsuqComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }       

        private void BtnReset_Click(object sender, EventArgs e)
        {
            AppSettings cfgOrigin = new AppSettings();
            SetCfg(cfgOrigin);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            try
            {
                i = 1;
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                i = 2;
                if (IntervalListMin.Text == "0") IntervalListMin.Text = "500";
                if (IntervalListMax.Text == "0") IntervalListMax.Text = "10000";
                if (IntervalNextPageMin.Text == "0") IntervalNextPageMin.Text = "500";
                if (IntervalNextPageMax.Text == "0") IntervalNextPageMax.Text = "1000";
                if (IntervalDetailMin.Text == "0") IntervalDetailMin.Text = "500";
                if (IntervalDetailMax.Text == "0") IntervalDetailMax.Text = "1000";
                if (StringHelper.Right(FilterUrls.Text, 1) == "|") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                i = 3;
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA("YOUR_ENCRYPTION_KEY");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug($"{i}. {ex.Message}", $"SubmitForm");
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("YOUR_DECRYPTION_KEY");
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
            CT Y = BaseConfig<CT>.Current;
            this.Text = Y.Options;
            TabOptions.Text = Y.Options;
            TabFilters.Text = Y.Filters;
            LblLogin.Text = Y.Login;
            LblUsername.Text = Y.Username;
            LblPassword.Text = Y.Password;
            LblOptions.Text = Y.Options;
            IsSaveOnlyHasPhone.Text = Y.IsSaveOnlyHasPhone;
            LblInterval.Text = Y.Interval;
            LblIntervalList.Text = Y.GetList;
            LblIntervalNextPage.Text = Y.NextPage;
            LblIntervalDetail.Text = Y.GetDetail;
            LblSecond1.Text = Y.Seconds;
            LblSecond2.Text = Y.Seconds;
            LblSecond3.Text = Y.Seconds;
            LblFilterUrls.Text = Y.FilterBlockedUrls;
            BtnReset.Text = Y.ResetDefault;
        }

        public void SetFilterPhoneInitial() 
        {
            var s = "";
            try
            {
               FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("xx", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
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
                App.Debug("SetFilterPhoneInitial" + ex.Message, "");
            }
            FilterPhoneInitialInfo.Text = s + ". " + BaseConfig<CT>.Current.PhoneInitial;
        }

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
