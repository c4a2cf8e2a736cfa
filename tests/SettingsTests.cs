/*
 * Checks how the settings dialog shows, stores and resets its fields.
 */
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void OkStoresDefaultsOfEmptyIntervalsAndResetFillsTheFieldsBack()
    {
        // Only IntervalListMin is set, so the dialog must show it as 7.
        var session = new AppSession("OLX", "2", new AppSettings { IntervalListMin = 7 });
        var dialog = new FrmIstgahComSetting(session);
        dialog.Show();
        Assert.Equal("7", Ui.Find<TextBox>(dialog, "IntervalListMin").Text);

        foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
            Ui.Find<TextBox>(dialog, name).Text = "";
        Ui.Find<TextBox>(dialog, "FilterUrls").Text = "*ads*,*track*,";
        // OK stores the empty interval fields as 2, 4, 10, 20, 3 and 5, and drops the trailing
        // comma of the URL list.
        Ui.Click(dialog, "btnOK");

        var settings = session.Settings;
        Assert.Equal(new[] { 2, 4, 10, 20, 3, 5 }, new[] { settings.IntervalListMin, settings.IntervalListMax, settings.IntervalNextPageMin,
            settings.IntervalNextPageMax, settings.IntervalDetailMin, settings.IntervalDetailMax });
        Assert.Equal("*ads*,*track*", settings.FilterUrls);

        // Reset writes the defaults into the fields, which gives 1 for the list minimum, not the 2
        // that OK stored for an empty field.
        Ui.Click(dialog, "BtnReset");
        Assert.Equal("1", Ui.Find<TextBox>(dialog, "IntervalListMin").Text);
        Assert.Equal("5", Ui.Find<TextBox>(dialog, "IntervalDetailMax").Text);
        Assert.Equal("", Ui.Find<TextBox>(dialog, "FilterUrls").Text);
    }
}
