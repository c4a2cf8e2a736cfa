/*
 * Checks that Name carries the account code OLX and id 17, and that PluginForm returns the frame
 * holding FrmPlugin.
 */
using Xunit;

public class PluginTests
{
    [Fact]
    public void NameJoinsAccountCodeAndIdAndPluginFormHoldsTheWorkingForm()
    {
        var plugin = Ui.Open(17);

        Assert.StartsWith("OLX", plugin.Name());
        Assert.EndsWith("17", plugin.Name());
        Assert.Same(plugin.PluginForm(), plugin.FrmPlugin.Parent);
    }
}
