/*
 * Serves a fixed listing through Site on a local port and drives the plug-in's forms as a user
 * does: open, fill fields, click, then pump messages until a condition holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the plug-in as the host does, against a listing and profiles that the tests serve.
/// </summary>
static class Ui
{
    static Ui()
    {
        // Next excludes its upper bound, so the port is between 20000 and 39999.
        var port = new Random().Next(20000, 40000);
        // The cars items list users 1, 2, 3, 1 and 4, three to a page, and a vans item for user 2
        // lies outside the category. The sellers differ in phone form, missing phone and city.
        Site.Serve("http://127.0.0.1:" + port + "/", JObject.Parse(@"{
            'items': [ { 'category': 'cars', 'user_id': '1' }, { 'category': 'cars', 'user_id': '2' }, { 'category': 'cars', 'user_id': '3' },
                       { 'category': 'cars', 'user_id': '1' }, { 'category': 'cars', 'user_id': '4' }, { 'category': 'vans', 'user_id': '2' } ],
            'users': { '1': { 'id': 1, 'name': 'Ravi', 'phone': '+91 98450 12345', 'showroom_address': { 'city': 'Pune' } },
                       '2': { 'id': 2, 'name': 'Anita', 'phone': '097311 22334' },
                       '3': { 'id': 3, 'name': 'Suresh' },
                       '4': { 'id': 4, 'name': 'Meera', 'phone': '7022099887' } } }"));
        // The static constructor runs once, so every test shares this server and address.
        Environment.SetEnvironmentVariable("OLX_SITE", "http://127.0.0.1:" + port);
    }

    public static AppPlugin Open(int id, bool isNew = true)
    {
        // Awaits in the plug-in post their continuations to this thread, and Pump runs them
        // through DoEvents.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // With isNew false, OLX_<id>.json is kept, so a test can reopen a saved session.
        if (isNew)
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OLX_" + id + ".json"));
        var plugin = new AppPlugin(new Account { Code = "OLX", Id = id }, new Form());
        plugin.PluginForm().Show();
        return plugin;
    }

    /// <summary>
    /// Every wait is zero so that runs don't sleep; intervalDetail slows only the reading of
    /// sellers.
    /// </summary>
    public static AppSettings Settings(string phoneFormat, string filterPhoneInitial, bool isSaveOnlyHasPhone, int intervalDetail = 0) =>
        new AppSettings { PhoneFormat = phoneFormat, FilterPhoneInitial = filterPhoneInitial, IsSaveOnlyHasPhone = isSaveOnlyHasPhone,
            IntervalListMin = 0, IntervalListMax = 0, IntervalNextPageMin = 0, IntervalNextPageMax = 0, IntervalDetailMin = intervalDetail, IntervalDetailMax = intervalDetail };

    /// <summary>
    /// Starts a run of the category "cars" with BtnProses, as the user does.
    /// </summary>
    public static void Start(FrmIstgahCom form, string limitResults, AppSettings settings)
    {
        form.Session.Settings = settings;
        Find<ComboBox>(form, "Category").Text = "cars";
        Find<TextBox>(form, "LimitResults").Text = limitResults;
        Click(form, "BtnProses");
    }

    /// <summary>
    /// Searches child controls at any depth, and Single throws unless exactly one control matches.
    /// </summary>
    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    /// <summary>
    /// PerformClick raises Click only for a button that can be selected, so a hidden one, such as
    /// BtnContinue before Start shows it, does nothing.
    /// </summary>
    public static void Click(Control form, string name) => Find<Button>(form, name).PerformClick();

    public static void Pump(Func<bool> done)
    {
        // Gives up after 20 seconds without throwing, which leaves the caller's asserts to fail.
        for (var end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end; Thread.Sleep(5))
            Application.DoEvents();
    }
}
