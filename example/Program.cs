// The host's part of the start: an account and a menu form, the plug-in made from them, its form
// shown and the plug-in started.
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        var account = new Account { Code = "OLX", Id = 1 };
        var menu = new Form { Text = "Menu" };
        var plugin = new AppPlugin(account, menu);
        var form = plugin.PluginForm();
        form.Shown += async (sender, e) => await plugin.Start();
        Application.Run(form);
    }
}
