using System;
using System.Linq;
using System.Windows.Forms;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmIstgahCom : FrmWithCallBack
    {
        private void RestoreControlStates()
        {
            BtnContinue.Visible = false;
            if( Session.LastProcess == "" )
            {
                Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<TranslationConfig>.Current.Stop;
                BtnProses.Enabled = timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;

                GetDetail();
            }
        }

        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void ApplyFilterUrls()
        {
            if( string.IsNullOrEmpty( Session.Settings.FilterUrls ) )
                return;

            var datas = Session.Settings.FilterUrls.Split( new[] { "," }, StringSplitOptions.None );
            Browser.InitFilterUrl( datas, CoreWebView2WebResourceContext.All );
        }

        private void SetIdleState()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnAddList.Enabled = BtnRefreshList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<TranslationConfig>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = (Result.Datas.Count > 0);
            timerSaveSetting.Enabled = timerSaveToDb.Enabled = false;

            Session.LastUpdate = DateTime.Now;
            SaveSession( false );
        }

        private void IncrementProgress()
        {
            Progres.Value += 1;
        }
    }
}
