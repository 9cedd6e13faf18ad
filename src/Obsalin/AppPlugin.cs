/*
 * Wraps an account behind IPlugin2, routing start, stop and count resets to the plugin form; the
 * template form receives that plugin form, so it is built second.
 */
using System.Threading.Tasks;

namespace Obsalin;

public class AppPlugin : IPlugin2
{
	public readonly Account Account;

	public readonly FrmPrivatepropertyComNg FrmPlugin;

	public readonly FrmTemplate FrmTemplate;

	public AppPlugin(Account account, dynamic frmMenu)
	{
		Account = account;
		FrmPlugin = new FrmPrivatepropertyComNg(account, frmMenu);
		FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
	}

	public string Name()
	{
		return Account.Code + "_" + Account.Id;
	}

	public FrmTemplate PluginForm()
	{
		return FrmTemplate;
	}

#pragma warning disable CS1998
	/// <summary>
	/// Nothing is awaited, so FrmPlugin.Start runs synchronously and the returned task is already
	/// complete.
	/// </summary>
	public async Task Start()
	{
		FrmPlugin.Start();
	}
#pragma warning restore CS1998

	public void Stop()
	{
		FrmPlugin.Close();
	}

	public void ResetCount()
	{
		FrmPlugin.ResetCount();
	}
}
