/*
 * Runs one scraping session per account: it pages through a site's item listings for a category,
 * collects targets up to a limit, then fetches each target's seller and keeps the seller as a lead
 * in the Result grid. Collection and detail fetching are paced by Wait, which completes only when
 * TimerWaiting ticks, so every request follows a random pause. The whole AppSession, including
 * unprocessed Targets, is written to a JSON file, so a later form for the same account can resume
 * detail fetching with BtnContinue. IsProcessing is the shared stop flag that every loop checks
 * after each await.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmIstgahCom : FrmWithCallBack
    {
        public AppSession Session;
        /// <summary>
        /// Path of the per-account JSON file; for example, Code "A" and Id 7 give "A_7.json" in the
        /// application folder.
        /// </summary>
        private readonly string SessionFile;
        private readonly Random Rnd = new Random();
        /// <summary>
        /// Completion source for the Wait in progress. Only one wait is tracked, so each call to
        /// Wait replaces it.
        /// </summary>
        private TaskCompletionSource<bool> WaitEnd;

        /// <summary>
        /// Reads back the account's saved session, or starts a new one; its results are the grid's.
        /// </summary>
        public FrmIstgahCom( Account account, dynamic frmMenu )
        {
            InitializeComponent();

            SessionFile = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, account.Code + "_" + account.Id + ".json" );
            Session = File.Exists( SessionFile )
                ? JsonConvert.DeserializeObject<AppSession>( File.ReadAllText( SessionFile ) )
                : new AppSession( account.Code, account.Id.ToString(), new AppSettings() );
            // The periodic save runs while processing, so a file written mid-run holds
            // IsProcessing true. Without this reset, the first click on BtnProses would stop
            // instead of starting.
            Session.IsProcessing = false;

            Category.Text = Session.Category;
            LimitResults.Text = Session.TargetLimit.ToString();
            Result.Datas = Session.Results;
            Result.Reload();
            BtnExportToExcel.Visible = ( Result.Datas.Count > 0 );
        }

        public void Start()
        {
            // Targets left over in a saved session mean a run was interrupted, so resuming is
            // offered.
            BtnContinue.Visible = ( Session.Targets.Count > 0 );
            // The result is not awaited; success or failure arrives in the
            // initialization-completed handler.
            _ = Browser.EnsureCoreWebView2Async();
        }

        private void Browser_CoreWebView2InitializationCompleted( object sender, CoreWebView2InitializationCompletedEventArgs e )
        {
            // On failure the browser stays hidden and the filter URLs are not applied.
            if( !e.IsSuccess )
            {
                App.Debug( "[Browser] Err : " + e.InitializationException.Message, "PLACEHOLDER" );
                return;
            }

            Browser.Visible = true;
            ApplyFilterUrls();
        }

        private async void BtnProses_Click( object sender, EventArgs e )
        {
            // The same button starts and stops; while processing, a click only clears IsProcessing
            // through SetIdleState, and the running loops notice it after their current await.
            if( Session.IsProcessing )
            {
                SetIdleState();
                return;
            }

            try
            {
                Session.Category = Category.Text;
                // A non-numeric limit throws here, before SetProcessingState, so the catch logs it
                // and IsProcessing stays false, which means no run starts.
                Session.TargetLimit = Convert.ToInt32( LimitResults.Text );
                Session.Page = 1;
                Session.Targets.Clear();
                BtnContinue.Visible = false;
                SetProcessingState();

                await Wait( Session.Settings.IntervalListMin, Session.Settings.IntervalListMax );
                while( Session.IsProcessing && Session.Targets.Count < Session.TargetLimit )
                {
                    var targets = JObject.Parse( await Get( "/api/items?category=" + Uri.EscapeDataString( Session.Category ) + "&page=" + Session.Page ) )["data"].ToObject<List<LeadTarget>>();
                    if( targets.Count == 0 )
                        break;

                    // Take caps each page to what is still needed. For a limit of 50 with 40 held
                    // and a page of 20, only 10 are added; the count reaches 50 and the loop ends
                    // without another wait.
                    Session.Targets.AddRange( targets.Take( Session.TargetLimit - Session.Targets.Count ) );
                    Session.Page++;
                    if( Session.Targets.Count < Session.TargetLimit )
                        await Wait( Session.Settings.IntervalNextPageMin, Session.Settings.IntervalNextPageMax );
                }
            }
            catch( Exception ex )
            {
                App.Debug( "[BtnProses_Click] Err : " + ex.Message, "PLACEHOLDER" );
            }

            // Reached after a full collection, an empty page or a caught error while still
            // processing, so detail fetching also runs on a partial target list.
            if( Session.IsProcessing )
                GetDetail();
        }

        private void BtnContinue_Click( object sender, EventArgs e )
        {
            RestoreControlStates();
        }

        private void BtnOtherOptions_Click( object sender, EventArgs e )
        {
            // The dialog edits Session.Settings directly; the file is written only when it returns
            // OK.
            using( var frm = new FrmIstgahComSetting( Session ) )
            {
                if( frm.ShowDialog() == DialogResult.OK )
                    SaveSession( false );
            }
        }

        private void BtnExportToExcel_Click( object sender, EventArgs e )
        {
            using( var dialog = new SaveFileDialog { Filter = "Excel|*.xlsx", FileName = Session.Category + ".xlsx" } )
            {
                if( dialog.ShowDialog() == DialogResult.OK )
                    ExportToExcel( dialog.FileName );
            }
        }

        internal void ExportToExcel( string file )
        {
            using( var excel = new ExcelPackage() )
            {
                // With the header flag true, row 1 holds the Lead property names and each lead
                // fills one row below it.
                excel.Workbook.Worksheets.Add( "Leads" ).Cells["A1"].LoadFromCollection( Result.Datas, true );
                excel.SaveAs( new FileInfo( file ) );
            }
        }

        private void timerSaveSetting_Tick( object sender, EventArgs e )
        {
            SaveSession( true );
        }

        private void TimerWaiting_Tick( object sender, EventArgs e )
        {
            HideWaitingIndicator();
            // HideWaitingIndicator stops the timer, so each Wait gets one tick; TrySetResult keeps
            // a stray extra tick from throwing.
            WaitEnd.TrySetResult( true );
        }

        /// <summary>
        /// Shows Waiting for a number of seconds, at random from min to max, until TimerWaiting's tick.
        /// </summary>
        private Task Wait( int min, int max )
        {
            WaitEnd = new TaskCompletionSource<bool>();
            // Next's upper bound is exclusive, hence max + 1. With min 3 and max 5 the pause is
            // 3001, 4001 or 5001 ms. The extra 1 keeps the interval above zero when both are 0,
            // which a WinForms Timer rejects.
            TimerWaiting.Interval = Rnd.Next( min, max + 1 ) * 1000 + 1;
            Waiting.Visible = true;
            TimerWaiting.Start();
            return WaitEnd.Task;
        }

        /// <summary>
        /// Reads a path of the site, whose address is the OLX_SITE setting of the environment.
        /// </summary>
        private Task<string> Get( string path )
        {
            // The path is appended unchanged, so callers pass it with its leading slash.
            var site = Environment.GetEnvironmentVariable( "OLX_SITE" ) ?? "https://www.olx.in";
            return new WebClient { Encoding = Encoding.UTF8 }.DownloadStringTaskAsync( site + path );
        }

        /// <summary>
        /// Reads each target's seller in turn, until none is left or the run is stopped.
        /// </summary>
        private async void GetDetail()
        {
            // Maximum is fixed at the current count, and each loop pass removes one target and
            // adds one step, so the bar ends exactly full.
            Progres.Maximum = Session.Targets.Count;
            Progres.Value = 0;

            while( Session.IsProcessing && Session.Targets.Count > 0 )
            {
                await Wait( Session.Settings.IntervalDetailMin, Session.Settings.IntervalDetailMax );
                // A stop during the pause is caught here before another request is sent.
                if( !Session.IsProcessing )
                    return;

                try
                {
                    AddLead( JsonConvert.DeserializeObject<OlxUser>( await Get( "/api/users/" + Session.Targets[0].UserId ) ).Data );
                }
                catch( Exception ex )
                {
                    App.Debug( "[GetDetail] Err : " + ex.Message, "PLACEHOLDER" );
                }

                // The head target is removed even when its fetch failed, so failures are skipped,
                // not retried. Targets therefore always holds only unprocessed entries, which is
                // what a resume relies on.
                Session.Targets.RemoveAt( 0 );
                IncrementProgress();
            }

            // When the loop ended because of a stop, SetIdleState has already run.
            if( Session.IsProcessing )
                SetIdleState();
        }

        /// <summary>
        /// Keeps the seller as a lead, with the phone in the settings' format, unless the settings
        /// ignore it; a seller already kept is updated in place.
        /// </summary>
        private void AddLead( OlxUserData user )
        {
            var settings = Session.Settings;
            // The country code is the text between the braces of PhoneFormat.
            var code = StringHelper.GetBetween( settings.PhoneFormat, "{", "}" );
            var given = user.phone ?? "";
            var phone = new string( given.Where( char.IsDigit ).ToArray() );
            // With code "91", "+91 98765-43210" becomes digits "919876543210", then "9876543210".
            // The code is stripped only after a literal plus sign, and leading zeros are trimmed
            // either way.
            if( given.StartsWith( "+" + code ) )
                phone = phone.Substring( code.Length );
            phone = phone.TrimStart( '0' );

            // An empty phone is ignored only when IsSaveOnlyHasPhone is set. Otherwise the phone
            // must start with one of the comma-separated, trimmed prefixes, for example "98, 97".
            // An empty entry such as the one after "98," matches every phone.
            if( phone == "" ? settings.IsSaveOnlyHasPhone
                : !string.IsNullOrEmpty( settings.FilterPhoneInitial ) && !settings.FilterPhoneInitial.Split( ',' ).Any( s => phone.StartsWith( s.Trim() ) ) )
            {
                Session.JmlIgnored++;
                return;
            }

            var lead = new Lead { Id = user.id.ToString(), Name = user.name, City = user.showroom_address?.city,
                Phone = phone == "" ? "" : settings.PhoneFormat.Replace( "{", "" ).Replace( "}", "" ) + phone };
            // ListIds is the dedup index; a repeat seller replaces its row rather than adding a
            // second one.
            if( Session.ListIds.Contains( lead.Id ) )
            {
                Result.Datas[Result.Datas.FindIndex( l => l.Id == lead.Id )] = lead;
                Session.JmlUpdate++;
            }
            else
            {
                Session.ListIds.Add( lead.Id );
                Result.Datas.Add( lead );
                Session.JmlInsert++;
            }
            Result.Reload();
        }

        /// <summary>
        /// Writes the session, one file an account. setData hands Result.Datas to the session and
        /// stamps LastUpdate; false keeps the stamp that the caller set.
        /// </summary>
        private void SaveSession( bool setData )
        {
            if( setData )
                Session.SetData( Result.Datas, Session.Logs );

            // The whole session is serialized, including Targets and Page, which is what lets
            // BtnContinue resume.
            File.WriteAllText( SessionFile, JsonConvert.SerializeObject( Session ) );
        }

        public void ResetCount()
        {
            Session.JmlInsert = Session.JmlUpdate = Session.JmlIgnored = 0;
            SaveSession( true );
        }

        private void RestoreControlStates()
        {
            BtnContinue.Visible = false;
            // Detail fetching resumes only when LastProcess is empty; the button is hidden in
            // either case. A resume skips page collection and works through the saved Targets.
            if( Session.LastProcess == "" )
            {
                SetProcessingState();
                GetDetail();
            }
        }

        private void SetProcessingState()
        {
            // Inputs are locked so the category and limit cannot change mid-run; BtnProses stays
            // enabled as the Stop button.
            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = false;
            Progres.Visible = true;
            BtnExportToExcel.Visible = false;
            Session.IsProcessing = Session.IsStopScroll = true;
            BtnProses.Text = BaseConfig<TranslationConfig>.Current.Stop;
            // Enabling timerSaveSetting starts the periodic saves that hand Result.Datas to the
            // session.
            BtnProses.Enabled = timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;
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

            // StringSplitOptions.None keeps empty entries, and entries are not trimmed.
            var datas = Session.Settings.FilterUrls.Split( new[] { "," }, StringSplitOptions.None );
            Browser.InitFilterUrl( datas, CoreWebView2WebResourceContext.All );
        }

        private void SetIdleState()
        {
            // Serves both a user stop and a natural finish; it stops the periodic timers and
            // writes the file once more.
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnAddList.Enabled = BtnRefreshList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<TranslationConfig>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = (Result.Datas.Count > 0);
            timerSaveSetting.Enabled = timerSaveToDb.Enabled = false;

            Session.LastUpdate = DateTime.UtcNow;
            SaveSession( false );
        }

        private void IncrementProgress()
        {
            Progres.Value += 1;
        }
    }
}
