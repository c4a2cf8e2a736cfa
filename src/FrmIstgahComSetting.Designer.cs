using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmIstgahComSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.SuspendLayout();

            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new Point(5, 5);
            this.Tab1.Name = "Tab1";
            this.Tab1.Size = new Size(490, 430);
            this.TabOptions.Controls.AddRange(new Control[] { this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblPhoneFormat, this.PhoneFormat,
                this.LblFilterPhoneInitial, this.FilterPhoneInitial, this.FilterPhoneInitialInfo,
                this.LblInterval, this.LblIntervalList, this.IntervalListMin, this.uiLabel11,
                this.IntervalListMax, this.LblSecond1, this.LblIntervalNextPage, this.IntervalNextPageMin,
                this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2, this.LblIntervalDetail,
                this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3, this.BtnReset });
            this.TabOptions.Name = "TabOptions";
            this.TabFilters.Controls.AddRange(new Control[] { this.LblFilterUrls, this.FilterUrls });
            this.TabFilters.Name = "TabFilters";

            this.LblLogin.Location = new Point(10, 10);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Width = 200;
            this.LblUsername.Location = new Point(20, 38);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Width = 120;
            this.Username.Location = new Point(150, 35);
            this.Username.Name = "Username";
            this.Username.Width = 150;
            this.LblPassword.Location = new Point(20, 66);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Width = 120;
            this.Password.Location = new Point(150, 63);
            this.Password.Name = "Password";
            this.Password.Width = 150;
            this.Password.UseSystemPasswordChar = true;
            this.LblOptions.Location = new Point(10, 100);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Width = 200;
            this.IsSaveOnlyHasPhone.Location = new Point(20, 125);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Width = 300;
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.LblPhoneFormat.Location = new Point(20, 158);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Width = 120;
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.Location = new Point(150, 155);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Width = 150;
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+{91}", "{91}", "+{62}", "{62}", "+{1}", "{1}" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.LblFilterPhoneInitial.Location = new Point(20, 186);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Width = 120;
            this.LblFilterPhoneInitial.Text = "Phone starts";
            this.FilterPhoneInitial.Location = new Point(150, 183);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Width = 150;
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.FilterPhoneInitialInfo.Location = new Point(150, 208);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Width = 320;
            this.LblInterval.Location = new Point(10, 240);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Width = 200;
            this.LblIntervalList.Location = new Point(20, 271);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Width = 120;
            this.IntervalListMin.Location = new Point(150, 268);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Width = 40;
            this.uiLabel11.Location = new Point(195, 271);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Width = 15;
            this.uiLabel11.Text = "-";
            this.IntervalListMax.Location = new Point(215, 268);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Width = 40;
            this.LblSecond1.Location = new Point(260, 271);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Width = 80;
            this.LblIntervalNextPage.Location = new Point(20, 299);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Width = 120;
            this.IntervalNextPageMin.Location = new Point(150, 296);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Width = 40;
            this.uiLabel7.Location = new Point(195, 299);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Width = 15;
            this.uiLabel7.Text = "-";
            this.IntervalNextPageMax.Location = new Point(215, 296);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Width = 40;
            this.LblSecond2.Location = new Point(260, 299);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Width = 80;
            this.LblIntervalDetail.Location = new Point(20, 327);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Width = 120;
            this.IntervalDetailMin.Location = new Point(150, 324);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Width = 40;
            this.uiLabel1.Location = new Point(195, 327);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Width = 15;
            this.uiLabel1.Text = "-";
            this.IntervalDetailMax.Location = new Point(215, 324);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Width = 40;
            this.LblSecond3.Location = new Point(260, 327);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Width = 80;
            this.BtnReset.Location = new Point(20, 360);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Width = 120;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            this.LblFilterUrls.Location = new Point(10, 10);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Width = 400;
            this.FilterUrls.Location = new Point(10, 35);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new Size(450, 200);
            this.FilterUrls.Multiline = true;

            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(500, 475);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmIstgahComSetting";
            this.Load += new System.EventHandler(this.FrmIstgahComSetting_Load);
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
