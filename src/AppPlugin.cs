/*
 * Wraps an account as a plugin: the constructor builds an FrmIstgahCom and an FrmTemplate that
 * holds it, while Start, Stop and ResetCount all forward to the FrmIstgahCom.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin:IPlugin2
    {
        public readonly Account Account;
        public readonly FrmIstgahCom FrmPlugin;
        public readonly FrmTemplate FrmTemplate;
        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmIstgahCom(account,frmMenu);
            FrmTemplate = new FrmTemplate(account,frmMenu,FrmPlugin);
        }

        public string Name()
        {
            // The name joins the account code and id with a separator string produced by
            // Module1.SERT.
            return Account.Code + global::Module1.SERT("鯁", 1649974252) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate ;
        }

        public async Task Start()
        {
            FrmPlugin.Start();
        }
        

        public void Stop()
        {
            FrmPlugin.Close();
        }
        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
