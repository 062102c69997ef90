/*
 * Edits the settings in Session.Config through a two-tab form. SetCfg copies an AppSettings object
 * into the controls, and btnOK_Click parses the controls back into Session.Config and stamps
 * Session.LastUpdate. Some change handlers write single values into Session.Config as soon as they
 * change, without waiting for OK. SdhInit stays false until Load has filled the controls, so the
 * phone-prefix preview is not rebuilt while the form is still being populated.
 * SetFilterPhoneInitial turns the comma-separated phone initials into a preview shown under them.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmRightmoveCoUkSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// False until Load has called SetCfg. The PhoneFormat and FilterPhoneInitial handlers
        /// check it so they skip the preview for values set in code during construction and
        /// loading.
        /// </summary>
        private bool SdhInit;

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

        public FrmRightmoveCoUkSetting(AppSession session)
        {
            SdhInit = false;
            InitializeComponent();
            Session = session;

            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Adds the form to App.TranslateForms and sets its captions once here from the current
            // UiTranslation.
            App.TranslateForms.Add(this);
            TranslateForm();

        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen format goes into the config at once, including when SetCfg changes the
            // selection, as on reset.
            Session.Config.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmRightmoveCoUkSetting_Load(object sender, EventArgs e)
        {
            // Order matters: SetCfg fills the controls while SdhInit is still false, so the change
            // events it raises skip the preview. The preview is then built once, explicitly.
            SetCfg(Session.Config);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset to a fresh AppSettings. Session.Config takes the phone
            // format and check box at once through their change handlers, and the other values
            // only when OK is clicked.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the save got, so the debug message names the stage where an
            // exception occurred.
            int line = 0;
            try {
                line = 1;
                Session.Config.PhoneFormat = this.PhoneFormat.Text;
                Session.Config.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                line = 2;
                // Blank interval boxes are set to "0" in the control itself, so Convert.ToInt32
                // below can parse them and the form shows what was saved.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "0";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "0";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "0";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "0";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "0";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "0";
                // Drops one trailing character from the URL filter when it equals this literal.
                // Right and Left are string extensions, used here to take the last character and
                // everything before it.
                if (FilterUrls.Text.Right(1) == "吶") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);


                line = 3;
                Session.Config.Username = Username.Text;
                // The password is stored after EncryptRSA, and SetCfg reverses this with
                // DecryptRSA.
                Session.Config.Password = Password.Text.EncryptRSA("");

                Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Non-numeric text makes Convert.ToInt32 throw. The catch then logs stage 3, and
                // fields assigned before the failure keep their new values.
                Session.Config.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Config.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Config.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Config.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Config.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Config.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Config.FilterUrls = FilterUrls.Text;

                // Set last, so it is stamped only when every assignment above succeeded.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch(Exception ex)
            {
                App.Debug($"btnOK_Click({line}):" + ex.Message);

            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if ( SdhInit ) SetFilterPhoneInitial();
            
        }


        /// <summary>
        /// Copies each setting in cfg into the controls without writing Session.Config itself. Load
        /// passes the live config, and reset passes defaults.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so an empty stored password leaves the box blank instead of keeping
            // the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            
            // FindStringExact returns -1 when no item matches, which leaves no format selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("");

            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            this.FilterUrls.Text = cfg.FilterUrls;
        }





        /// <summary>
        /// Sets the title, tab captions, labels and reset button from the current UiTranslation.
        /// The Options text is used for the title, a tab and a label.
        /// </summary>
        public void TranslateForm()
        {
            var lang = Sunny.UI.BaseConfig<UiTranslation>.Current;
            Text = lang.Options;

            TabOptions.Text = lang.Options;
            TabFilters.Text = lang.Filters;

            LblLogin.Text = lang.Login;
            LblUsername.Text = lang.Username;
            LblPassword.Text = lang.Password;

            LblOptions.Text = lang.Options;
            IsSaveOnlyHasPhone.Text = lang.IsSaveOnlyHasPhone;

            LblInterval.Text = lang.Interval;
            LblIntervalList.Text = lang.GetList;
            LblIntervalNextPage.Text = lang.NextPage;
            LblIntervalDetail.Text = lang.GetDetail;
 
            LblSecond1.Text = lang.Seconds;
            LblSecond2.Text = lang.Seconds;
            LblSecond3.Text = lang.Seconds;
            LblFilterUrls.Text = lang.FilterBlockedUrls;

            BtnReset.Text = lang.ResetDefault;
            
        }

        /// <summary>
        /// Removes spaces from the initials and saves them to the config. It then fills
        /// FilterPhoneInitialInfo with one line per initial: the part of the phone format between
        /// "[" and "]", then the initial, then a comma. For example, "7 4,20" becomes "74,20" and
        /// gives the lines prefix+"74," and prefix+"20,". A trailing comma adds a line with only
        /// prefix+",", because the split keeps empty entries.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string output = "";
            try
            {
                FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace(" ", "");
                Session.Config.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                // With no format or no initials, output stays empty and the label shows only the
                // hint text.
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var prefix = StringHelper.GetBetween(PhoneFormat.Text, "[", "]");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        List<string> lst = new List<string>();
                        foreach (var initial in FilterPhoneInitial.Text.Split(new string[] { "," }, StringSplitOptions.None))
                        {
                            lst.Add(prefix + initial + ",");
                        }
                        output = string.Join("\r\n", lst);
                    }
                }

            }
            catch (Exception ex)
            {
                App.Debug("SetFilterPhoneInitial:" + ex.Message);
            }

            // Runs even after an exception, so the hint text always appears after whatever preview
            // was built.
            FilterPhoneInitialInfo.Text = output + "\r\n" + Sunny.UI.BaseConfig<UiTranslation>.Current.PhoneInitial;

        }

        /// <summary>
        /// Disposes the designer components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
