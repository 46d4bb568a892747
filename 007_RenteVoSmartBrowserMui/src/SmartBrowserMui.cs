/*
 * Wraps the Ac.Mui localization calls so strings and WinForms control texts are looked up for this
 * assembly.
 */
using Ac.Mui;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Xaml;

namespace RenteVo.SmartBrowser.Mui
{
	public static class SmartBrowserMui
	{
		/// <summary>
		/// Without inlining, GetExecutingAssembly below reports this assembly rather than a
		/// caller's it was inlined into.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "")
		{
			return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
		}

		public static void SetControlsText(System.Windows.Forms.Control container)
		{
			Ac.Mui.Localization.SetControlsText(container);
		}
	}

	public class SmartBrowserMuiHack
	{

	}
}
