/*
 * Runs the plug-in against the listing that Ui serves, with all waits at zero unless a test sets
 * them, and checks what a run collects, counts, saves and exports. Each test uses its own account
 * id, so its saved file starts empty unless a test reopens it with isNew false.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using OfficeOpenXml;
using Xunit;

public class RunTests
{
    /// <summary>
    /// Starts a fresh run and pumps messages until the session stops processing, or until Pump's 20
    /// seconds run out.
    /// </summary>
    static FrmIstgahCom Run(int id, string limitResults, AppSettings settings)
    {
        var form = Ui.Open(id).FrmPlugin;
        Ui.Start(form, limitResults, settings);
        Ui.Pump(() => !form.Session.IsProcessing);
        return form;
    }

    /// <summary>
    /// Inserted, updated and ignored sellers, in that order.
    /// </summary>
    static int[] Counts(AppSession session) => new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored };

    [Fact]
    public void RunReadsTheListingPageByPageUpToTheLimitThenEachSellerIntoLeads()
    {
        // Limit 4: page 1 gives sellers 1, 2 and 3, and page 2 starts with seller 1 again, which
        // makes four targets, so Page ends at 3. Reading them inserts three sellers and updates
        // Ravi once.
        var form = Run(21, "4", Ui.Settings("+{91}", "", false));
        var session = form.Session;
        Assert.Equal(3, session.Page);
        Assert.Empty(session.Targets);
        Assert.Equal(4, Ui.Find<ProgressBar>(form, "Progres").Value);
        Assert.Equal(new[] { "Ravi", "Anita", "Suresh" }, session.Results.Select(l => l.Name));
        Assert.Equal("Pune", session.Results[0].City);
        Assert.Equal(new[] { 3, 1, 0 }, Counts(session));
        Assert.Equal("Start", Ui.Find<Button>(form, "BtnProses").Text);
    }

    [Fact]
    public void PhoneRulesFormatFilterAndIgnoreAndASellerSeenAgainIsUpdated()
    {
        // Targets are 1, 2, 3, 1 and 4. Suresh has no phone, and Meera's number starts with 70,
        // which matches neither 98 nor 97, so two sellers are ignored. '097311 22334' loses its
        // zero and gains 91, which gives 919731122334.
        var session = Run(22, "5", Ui.Settings("{91}", "98,97", true)).Session;

        Assert.Equal(new[] { "919845012345", "919731122334" }, session.Results.Select(l => l.Phone));
        Assert.Equal(new[] { "1", "2" }, session.ListIds);
        Assert.Equal(new[] { 2, 1, 2 }, Counts(session));
    }

    [Fact]
    public void StoppedRunIsReadBackAndContinueFinishesIt()
    {
        var plugin = Ui.Open(23);
        var session = plugin.FrmPlugin.Session;
        // The one-second detail wait keeps the run busy, so the click on BtnProses, made once all
        // four targets are queued, stops it part way through.
        Ui.Start(plugin.FrmPlugin, "4", Ui.Settings("+{91}", "", false, 1));
        Ui.Pump(() => session.Targets.Count == 4);
        Ui.Click(plugin.FrmPlugin, "BtnProses");
        Assert.False(session.IsProcessing);
        plugin.PluginForm().Close();

        // Reopening without deleting the saved file reads the unfinished targets back.
        var again = Ui.Open(23, false);
        session = again.FrmPlugin.Session;
        Assert.Equal(4, session.Targets.Count);
        again.Start();
        Assert.True(Ui.Find<Button>(again.FrmPlugin, "BtnContinue").Visible);

        session.Settings.IntervalDetailMax = session.Settings.IntervalDetailMin = 0;
        Ui.Click(again.FrmPlugin, "BtnContinue");
        Ui.Pump(() => !session.IsProcessing);
        Assert.Empty(session.Targets);
        Assert.Equal(3, session.Results.Count);
    }

    [Fact]
    public void ResetCountSetsTheCountersBackToZeroAndSavesThem()
    {
        // Limit 1 saves one lead, and the reopened session reads the counts back as 1, 0, 0.
        Run(24, "1", Ui.Settings("+{91}", "", false));
        var plugin = Ui.Open(24, false);
        Assert.Equal(new[] { 1, 0, 0 }, Counts(plugin.FrmPlugin.Session));

        plugin.ResetCount();

        var session = Ui.Open(24, false).FrmPlugin.Session;
        Assert.Single(session.Results);
        Assert.Equal(new[] { 0, 0, 0 }, Counts(session));
    }

    [Fact]
    public void ExportWritesAHeaderRowThenALeadARow()
    {
        // With '+{91}' Anita's phone keeps the plus. She sits in row 3 because row 1 holds the
        // header and row 2 holds Ravi.
        var form = Run(25, "2", Ui.Settings("+{91}", "", false));
        var file = Path.Combine(Path.GetTempPath(), "leads-25.xlsx");

        form.ExportToExcel(file);

        using (var excel = new ExcelPackage(new FileInfo(file)))
        {
            var cells = excel.Workbook.Worksheets[1].Cells;
            Assert.Equal(new[] { "Id", "Name", "Phone", "City" }, Enumerable.Range(1, 4).Select(c => cells[1, c].Text));
            Assert.Equal(new[] { "2", "Anita", "+919731122334" }, Enumerable.Range(1, 3).Select(c => cells[3, c].Text));
            Assert.Null(cells[4, 1].Value);
        }
    }
}
