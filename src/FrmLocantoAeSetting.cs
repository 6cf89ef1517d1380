/*
 * A settings form that binds its controls to the shared session's configuration. SetCfg copies a
 * settings object into the controls on load and on reset. Each control's change handler writes its
 * value back into Session.Cfg as soon as it changes. The SdhInit flag holds back the password
 * re-encryption and the phone-initial preview while Load fills the controls. SetFilterPhoneInitial
 * builds a preview pattern from the chosen phone format and the semicolon-separated initials, and
 * TranslateForm sets the captions from the current CT language object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmLocantoAeSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Its Cfg is edited in place by every change handler, so edits show up in the session
        /// directly.
        /// </summary>
        AppSession Session;

        /// <summary>
        /// Stays false until Load has called SetCfg. While it is false, Password_TextChanged writes
        /// nothing and the phone-initial preview is not rebuilt.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmLocantoAeSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // The form is registered in App.TranslateForms and gets the current captions right
            // away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preview is rebuilt after the format changes because its digit count is read from
            // the format text.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmLocantoAeSetting_Load(object sender, EventArgs e)
        {
            // SetCfg runs while SdhInit is still false, so putting the decrypted password into the
            // box is not encrypted and stored again. The single SetFilterPhoneInitial call
            // afterwards then builds the preview once.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // SdhInit is already true here, so each control whose value changes raises its
            // handler, which copies the default into Session.Cfg.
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

        private void Password_TextChanged(object sender, EventArgs e)
        {
            // The password is stored encrypted with the key from App.SI(). An empty box stores ""
            // instead of an encrypted empty string.
            if (SdhInit) Session.Cfg.Password = string.IsNullOrEmpty(Password.Text) ? "" : Password.Text.EncryptRSA(App.SI());
        }

        /// <summary>
        /// All six boxes are parsed again on every change. Text that does not parse, such as "12a",
        /// leaves the earlier value in Cfg.
        /// </summary>
        private void Interval_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(IntervalListMin.Text, out int value)) Session.Cfg.IntervalListMin = value;
            if (int.TryParse(IntervalListMax.Text, out value)) Session.Cfg.IntervalListMax = value;
            if (int.TryParse(IntervalNextPageMin.Text, out value)) Session.Cfg.IntervalNextPageMin = value;
            if (int.TryParse(IntervalNextPageMax.Text, out value)) Session.Cfg.IntervalNextPageMax = value;
            if (int.TryParse(IntervalDetailMin.Text, out value)) Session.Cfg.IntervalDetailMin = value;
            if (int.TryParse(IntervalDetailMax.Text, out value)) Session.Cfg.IntervalDetailMax = value;
        }

        private void FilterUrls_TextChanged(object sender, EventArgs e)
        {
            Session.Cfg.FilterUrls = FilterUrls.Text;
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            // An empty stored password leaves the box blank and nothing is decrypted.
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA(App.SI());
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the item whose text matches the stored format exactly.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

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
            var ct = Sunny.UI.BaseConfig<CT>.Current;
            this.Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;
            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;
            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;
            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            string text = "";
            try
            {
                // Any '|' the user types is removed, because '|' is the separator used to join the
                // preview patterns.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("|", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // digitCount is the text between "((\d{" and "}))" in the format. For a format
                    // containing "((\d{7}))" it is "7".
                    string digitCount = StringHelper.GetBetween(PhoneFormat.Text, "((\\d{", "}))");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Empty entries are kept. With digitCount "7", the input "050;052" gives
                        // "7050$|7052$", and a trailing ';' adds "7$".
                        string[] initials = FilterPhoneInitial.Text.Split(";");
                        var patterns = new List<string>();
                        for (int i = 0; i < initials.Length; i++)
                        {
                            patterns.Add(digitCount + initials[i] + "$");
                        }
                        text = string.Join("|", patterns);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the message is logged and text stays "", so the label shows
                // only the caption.
                App.Debug("SetFilterPhoneInitial: " + ex.Message, "LogDebug");
            }
            // The label shows the joined patterns followed by the translated PhoneInitial text.
            FilterPhoneInitialInfo.Text = text + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if there is one, before the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
