using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
	/// <summary>
	/// Texts come from the string tables that an assembly embeds, one per language, under the name
	/// Mui.&lt;language&gt;.txt: one "key=text" line each.
	/// </summary>
	public static class Localization
	{
		private static readonly Dictionary<string, Dictionary<string, string>> _tables = new Dictionary<string, Dictionary<string, string>>();

		/// <summary>
		/// Two-letter language, from the current UI culture until it is set.
		/// </summary>
		public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

		public static string GetString(Assembly assembly, string key, string defaultValue)
		{
			return GetTable(assembly).TryGetValue(key, out string text) ? text : defaultValue;
		}

		/// <summary>
		/// Without a text for the name, the name itself is formatted.
		/// </summary>
		public static string GetString(Assembly assembly, string name, object[] arguments)
		{
			return string.Format(GetString(assembly, name, name), arguments);
		}

		/// <summary>
		/// No inlining, so GetCallingAssembly returns the assembly that called this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string key, string defaultValue)
		{
			return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
		}

		/// <summary>
		/// Every control of the container, nested ones too, gets the text found under its Name in the
		/// container's assembly; a control with none keeps its Text.
		/// </summary>
		public static void SetControlsText(Control container)
		{
			SetControlsText(container, container.GetType().Assembly);
		}

		private static void SetControlsText(Control container, Assembly assembly)
		{
			foreach (Control control in container.Controls)
			{
				control.Text = GetString(assembly, control.Name, control.Text);
				SetControlsText(control, assembly);
			}
		}

		private static Dictionary<string, string> GetTable(Assembly assembly)
		{
			string name = $"Mui.{Language}.txt";
			string tableKey = assembly.FullName + name;
			lock (_tables)
			{
				if (!_tables.TryGetValue(tableKey, out var table))
				{
					table = new Dictionary<string, string>();
					using (Stream stream = assembly.GetManifestResourceStream(name))
					{
						if (stream != null)
						{
							foreach (string line in new StreamReader(stream).ReadToEnd().Split('\n'))
							{
								int separator = line.IndexOf('=');
								if (separator > 0)
									table[line.Substring(0, separator)] = line.Substring(separator + 1).TrimEnd('\r');
							}
						}
					}
					_tables[tableKey] = table;
				}
				return table;
			}
		}
	}
}
