// Stand-in for the host program that loads the plug-in, and its SDK: the members that the plug-in calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

public interface IPlugin2
{
    string Name();
    FrmTemplate PluginForm();
    Task Start();
    void Stop();
    void ResetCount();
}

public class Account
{
    public string Code { get; set; }
    public int Id { get; set; }
}

/// <summary>
/// The host's frame of a plug-in: it shows the working form inside itself.
/// </summary>
public class FrmTemplate : Form
{
    public FrmTemplate(Account account, dynamic frmMenu, Form frm)
    {
        Text = account.Code + " - " + frm.Text;
        ClientSize = frm.Size;
        frm.TopLevel = false;
        frm.FormBorderStyle = FormBorderStyle.None;
        frm.Dock = DockStyle.Fill;
        Controls.Add(frm);
        frm.Show();
    }
}

public class FrmWithCallBack : Form { }

public class BaseConfig<T> where T : new()
{
    public static T Current { get; } = new T();
}

public class TranslationConfig : BaseConfig<TranslationConfig>
{
    public string Start = "Start", Stop = "Stop", Options = "Options", Filters = "Filters", Login = "Login",
        Username = "Username", Password = "Password", IsSaveOnlyHasPhone = "Save only sellers with a phone",
        Interval = "Waits", GetDetail = "Get detail", NextPage = "Next page", Seconds = "seconds",
        FilterBlockedUrls = "Blocked URLs, comma-separated", ResetDefault = "Reset default", PhoneInitial = "(phone starts)";
}

public static class App
{
    public static List<Form> TranslateForms = new List<Form>();

    public static void Debug(string message, string source) => Console.WriteLine(message);
}

public static class StringHelper
{
    public static string GetBetween(string text, string start, string end)
    {
        int from = text.IndexOf(start), to = from < 0 ? -1 : text.IndexOf(end, from + start.Length);
        return to < 0 ? "" : text.Substring(from + start.Length, to - from - start.Length);
    }
}
