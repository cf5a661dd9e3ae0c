using System;
using System.Collections;
using System.Globalization;

namespace C1.Util.Localization
{
	/// <summary>
	/// Looks texts up in the tables of the current UI culture; the tables are filled once, by
	/// JapaneseLocalizer for a "ja" culture and empty otherwise.
	/// </summary>
	internal class Localizer
	{
		private static Hashtable descriptions = new Hashtable();
		private static Hashtable categories = new Hashtable();
		private static Hashtable strings = new Hashtable();

		static Localizer()
		{
			JapaneseLocalizer.AddJapaneseDefaults(descriptions, categories, strings, new Hashtable(), CultureInfo.CurrentUICulture.Name);
		}

		// A text with no translation comes back as given, so the result is never null.
		internal static string GetString(string text)
		{
			string translation = (string)(strings[text] ?? descriptions[text]);
			return translation != null ? translation : text;
		}

		// Null when the category has no translation.
		internal static string GetCategoryString(string category)
		{
			return (string)categories[category];
		}
	}
}
