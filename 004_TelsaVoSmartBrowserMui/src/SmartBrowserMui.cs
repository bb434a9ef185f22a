/*
 * Forwards localized-string lookups and WinForms control text setting to Ac.Mui.Localization,
 * passing this assembly so lookups resolve against its resources.
 */
using Ac.Mui;
using System.Text;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Controls.Primitives;
namespace TelsaVo.SmartBrowser.Mui
{
	public static class SmartBrowserMui
	{
		/// <summary>
		/// NoInlining stops the method being inlined into a caller in another assembly, where
		/// GetExecutingAssembly would return that caller's assembly instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "")
		{
			return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetString(string name, object[] arguments)
		{
			return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), name, arguments);
		}
		/// <summary>
		/// Unlike GetString, no assembly is passed here; the container goes through unchanged.
		/// </summary>
		public static void SetControlsText(System.Windows.Forms.Control container)
		{
			Ac.Mui.Localization.SetControlsText(container);
		}
	}
	public class SmartBrowserMuiHack
	{
	}
}
