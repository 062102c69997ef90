/*
 * Settings dialog that shows the session's configuration and edits it. The constructor builds the
 * controls, gives both tab pages the form's background, adds the form to App.TranslateForms and
 * applies the current UI translation. On load, SetCfg copies Session.Config into the controls;
 * only after that is SDHInit set, so the phone-filter handlers rebuild the preview label only once
 * the form is filled. The phone-format, checkbox and phone-filter handlers write their values
 * straight into Session.Config; the reset button only refills the controls from a new AppSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmRightmoveCoUkSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Session whose Config the handlers write into; it is assigned once, in the constructor.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// Stays false while SetCfg first fills the controls, so a text or selection change during
        /// loading does not rebuild the preview before both fields hold their values.
        /// </summary>
        bool SDHInit = false;

        private IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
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

        public FrmRightmoveCoUkSetting(AppSession session)
        {
            InitializeComponent();
            this.Session = session;
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);
            this.TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the shown text, not the index, which matches how SetCfg finds the entry again
            // with FindStringExact.
            this.Session.Config.PhoneFormat = this.PhoneFormat.Text;
            if (this.SDHInit) this.SetFilterPhoneInitial();
        }

        private void FrmRightmoveCoUkSetting_Load(object sender, EventArgs e)
        {
            // SetCfg must run before SDHInit is set; the preview is then built once, explicitly.
            this.SetCfg(this.Session.Config);
            this.SDHInit = true;

            this.SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies the default values shown; Session.Config changes only
            // through the handlers that these control updates may raise.
            this.SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            this.Session.Config.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (this.SDHInit) this.SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;

            // Cleared first, so a config without a stored password shows an empty box rather than
            // the earlier text.
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact gives -1 when no entry matches, and that clears the selection.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // A password is decrypted only when one is stored.
            if (string.IsNullOrEmpty(cfg.Password) == false) this.Password.Text = cfg.Password.DecryptRSA("");

            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();

            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            this.FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var lang = Sunny.UI.BaseConfig<UiTranslation>.Current;

            this.Text = lang.Options;

            this.TabOptions.Text = lang.Options;
            this.TabFilters.Text = lang.Filters;

            this.LblLogin.Text = lang.Login;
            this.LblUsername.Text = lang.Username;
            this.LblPassword.Text = lang.Password;
            this.LblOptions.Text = lang.Options;
            this.IsSaveOnlyHasPhone.Text = lang.IsSaveOnlyHasPhone;

            this.LblInterval.Text = lang.Interval;
            this.LblIntervalList.Text = lang.GetList;
            this.LblIntervalNextPage.Text = lang.NextPage;
            this.LblIntervalDetail.Text = lang.GetDetail;

            this.LblSecond1.Text = lang.Seconds;
            this.LblSecond2.Text = lang.Seconds;
            this.LblSecond3.Text = lang.Seconds;

            this.LblFilterUrls.Text = lang.FilterBlockedUrls;

            this.BtnReset.Text = lang.ResetDefault;
        }

        /// <summary>
        /// Strips one marker character from the filter text and saves the result to Session.Config.
        /// Then, if both the format and the filter are non-empty, it takes a prefix from the format
        /// text between two markers, splits the filter on a separator, and builds one entry per
        /// part. For example, parts "44" and "7" give prefix+"44"+suffix and prefix+"7"+suffix,
        /// joined by a separator.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var rs = "";

            try
            {
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("∧", "");
                this.Session.Config.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                if (string.IsNullOrEmpty(this.PhoneFormat.Text) == false && string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                {
                    var prefix = StringHelper.GetBetween(this.PhoneFormat.Text, "絿", "뽢");
                    var items = new List<string>();
                    // StringSplitOptions.None keeps empty parts, so a doubled separator yields an
                    // entry holding only the prefix and suffix.
                    foreach (var item in this.FilterPhoneInitial.Text.Split(new string[] { "䕪" }, StringSplitOptions.None))
                    {
                        items.Add(prefix + item + "嗖嗖");
                    }
                    rs = string.Join("\uEDBF\uEDB3", items);
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and rs stays empty, because it is assigned
                // only as the last step of the try block.
                App.Debug("อปชุทฒชปฌฮถฑฐปืฐทชทฟฒไ\u0E5E" + ex.Message, "");
            }
            // The label is always rewritten, even when rs is empty, with the translated
            // PhoneInitial text appended.
            this.FilterPhoneInitialInfo.Text = rs + "阼防" + Sunny.UI.BaseConfig<UiTranslation>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if it was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
