using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmIstgahCom
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel Toolbar;
        private UILabel LblCategory;
        private UIComboBox Category;
        private UILabel LblLimitResults;
        private UITextBox LimitResults;
        private UISymbolButton BtnProses;
        private UISymbolButton BtnContinue;
        private UISymbolButton BtnOtherOptions;
        private UIComboBox SaveToList;
        private UISymbolButton BtnAddList;
        private UISymbolButton BtnRefreshList;
        private UISymbolButton BtnActions;
        private UISymbolButton BtnExportToExcel;
        private ProgressBar Progres;
        private UILabel Waiting;
        private LeadGrid Result;
        private WebView2 Browser;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;
        private Timer TimerWaiting;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Toolbar = new FlowLayoutPanel();
            this.LblCategory = new UILabel();
            this.Category = new UIComboBox();
            this.LblLimitResults = new UILabel();
            this.LimitResults = new UITextBox();
            this.BtnProses = new UISymbolButton();
            this.BtnContinue = new UISymbolButton();
            this.BtnOtherOptions = new UISymbolButton();
            this.SaveToList = new UIComboBox();
            this.BtnAddList = new UISymbolButton();
            this.BtnRefreshList = new UISymbolButton();
            this.BtnActions = new UISymbolButton();
            this.BtnExportToExcel = new UISymbolButton();
            this.Progres = new ProgressBar();
            this.Waiting = new UILabel();
            this.Result = new LeadGrid();
            this.Browser = new WebView2();
            this.timerSaveSetting = new Timer(this.components);
            this.timerSaveToDb = new Timer(this.components);
            this.TimerWaiting = new Timer(this.components);
            this.SuspendLayout();

            this.Toolbar.Controls.AddRange(new Control[] { this.LblCategory, this.Category, this.LblLimitResults, this.LimitResults,
                this.BtnProses, this.BtnContinue, this.BtnOtherOptions, this.SaveToList, this.BtnAddList, this.BtnRefreshList,
                this.BtnActions, this.BtnExportToExcel, this.Progres, this.Waiting });
            this.Toolbar.Dock = DockStyle.Top;
            this.Toolbar.Height = 34;
            this.Toolbar.Name = "Toolbar";

            this.LblCategory.Name = "LblCategory";
            this.LblCategory.Size = new Size(60, 28);
            this.LblCategory.Text = "Category";
            this.LblCategory.TextAlign = ContentAlignment.MiddleLeft;
            this.Category.Items.AddRange(new object[] { "cars", "mobiles", "properties" });
            this.Category.Name = "Category";
            this.LblLimitResults.Name = "LblLimitResults";
            this.LblLimitResults.Size = new Size(40, 28);
            this.LblLimitResults.Text = "Limit";
            this.LblLimitResults.TextAlign = ContentAlignment.MiddleLeft;
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Width = 50;
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Text = "Options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            this.SaveToList.Name = "SaveToList";
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Text = "Add list";
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Text = "Refresh";
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Text = "Actions";
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Text = "Export";
            this.BtnExportToExcel.Visible = false;
            this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            this.Progres.Name = "Progres";
            this.Progres.Visible = false;
            this.Waiting.Name = "Waiting";
            this.Waiting.Size = new Size(70, 28);
            this.Waiting.Text = "Waiting...";
            this.Waiting.TextAlign = ContentAlignment.MiddleLeft;
            this.Waiting.Visible = false;

            this.Result.AllowUserToAddRows = false;
            this.Result.Dock = DockStyle.Fill;
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Browser.Dock = DockStyle.Right;
            this.Browser.Name = "Browser";
            this.Browser.Visible = false;
            this.Browser.Width = 450;
            this.Browser.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.Browser_CoreWebView2InitializationCompleted);
            this.timerSaveSetting.Interval = 10000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);

            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Result);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Toolbar);
            this.Name = "FrmIstgahCom";
            this.Text = "Leads";
            this.ResumeLayout(false);
        }
    }
}
