/*
 * Settings dialog that copies an AppSettings object into its controls, lets the user edit interval
 * ranges, URL filters and phone options, and writes the values back into the shared session
 * settings. Load fills the controls through SetCfg and only then turns on the live phone-prefix
 * preview, while BtnReset refills them from a new AppSettings. Phone format, prefix list and the
 * save-only-with-phone flag go into Session.Settings as soon as they change. The interval and URL
 * values are parsed and stored only when OK is clicked. Captions come from
 * TranslationConfig.Current, and the form adds itself to App.TranslateForms.
 */
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin;
using Sunny.UI;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace Obsalin
{
    public partial class FrmIstgahComSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Settings object this form edits in place; OK also stamps its
        /// LastUpdate.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so the change handlers skip rebuilding
        /// the preview while SetCfg is still setting values.
        /// </summary>
        bool SdhInit = false;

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

        public FrmIstgahComSetting(AppSession session)
        {
            InitializeComponent();

            // Nothing in this form enables these again, so the login fields stay inactive.
            LblLogin.Enabled = false;
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Password.Enabled = false;
            Username.Enabled = false;

            Session = session;

            // The tab pages take the form's back color so they match the dialog.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // Registering the form lets it be translated again later; TranslateForm then sets the
            // current captions.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Settings.PhoneFormat = PhoneFormat.Text;

            // The format is stored at once, but the preview is only rebuilt after Load, once
            // SdhInit is set.
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmIstgahComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Settings);

            // Setting the flag after SetCfg means the preview is built once, from the fully loaded
            // values.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset; interval and URL settings in the session change only
            // when OK is clicked.
            var cfg = new AppSettings();

            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Settings.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stage marker (1 to 3) written into the log message, so a failure shows which block
            // threw.
            object _Err = null;

            try
            {
                _Err = 1;

                Session.Settings.PhoneFormat = PhoneFormat.Text;
                Session.Settings.FilterPhoneInitial = FilterPhoneInitial.Text;

                _Err = 2;

                // Empty boxes fall back to fixed ranges before parsing, for example list 2 to 4
                // and next page 10 to 20.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "2";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "4";

                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "10";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "20";

                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "3";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "5";

                // Drops a single trailing comma, so "a.com,b.com," becomes "a.com,b.com"; a second
                // trailing comma stays.
                if (FilterUrls.Text.Right(1) == ",") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                _Err = 3;

                Session.Settings.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric or out-of-range text; the catch logs it,
                // assignments made before the failing line keep their new values, and later ones
                // and LastUpdate are skipped.
                Session.Settings.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Settings.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Settings.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Settings.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Settings.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Settings.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Settings.FilterUrls = FilterUrls.Text;
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch(Exception ex)
            {
                // Errors are only logged, with no message to the user.
                App.Debug(String.Format("[btnOK_Click] Err {0} : {1}", _Err, ex.Message), "PLACEHOLDER");
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// Copies every editable value from cfg into the controls; it does not write to
        /// Session.Settings itself.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;

            // If the stored format is not among the items, FindStringExact returns -1, which
            // leaves no item selected.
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
            TranslationConfig t = TranslationConfig.Current;

            this.Text = t.Options;

            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;

            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;

            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetDetail;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;

            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;

            LblFilterUrls.Text = t.FilterBlockedUrls;
            BtnReset.Text = t.ResetDefault;
        }

        /// <summary>
        /// Removes dashes from the prefix list, stores it in the session, and shows a preview that
        /// combines each prefix with the part of the phone format inside braces.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string filterPhoneInitial = "";

            try
            {
                // With "09-12,0935" the text becomes "0912,0935" before it is stored.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("-", "");
                Session.Settings.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) &&
                    !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The brace part of the format becomes the fixed start of every preview entry.
                    var s = StringHelper.GetBetween(PhoneFormat.Text, "{", "}");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // With StringSplitOptions.None, a trailing comma gives an empty last
                        // entry, which still produces a preview item with no prefix digits.
                        var _Splits = FilterPhoneInitial.Text.Split(",", StringSplitOptions.None);

                        var _List = new List<string>();

                        foreach (string _Line in _Splits)
                        {
                            _List.Add(s + _Line + "她她");
                        }

                        // For "0912,0935" there are two entries, each one being s, then the
                        // prefix, then a fixed suffix, joined by a fixed separator.
                        filterPhoneInitial = string.Join("らら", _List);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("[SetFilterPhoneInitial] Err : " + ex.Message, "PLACEHOLDER");
            }

            // This runs even after an error or empty input, and then the label shows only the
            // fixed text and the translated phone-prefix caption.
            FilterPhoneInitialInfo.Text = filterPhoneInitial + " مثال " + TranslationConfig.Current.PhoneInitial;
        }

        /// <summary>
        /// Standard designer disposal: the component container is released only on explicit
        /// disposal, then the base form is disposed.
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
