/*
 * Adds Japanese entries to four tables the caller supplies, but only when the culture name starts
 * with "ja". The forms table gets a nested table of item strings, keyed by form name.
 */
using System;

namespace C1.Util.Localization
{
	internal class JapaneseLocalizer
	{
		internal static void AddJapaneseDefaults(System.Collections.Hashtable descriptions, System.Collections.Hashtable categories, System.Collections.Hashtable strings, System.Collections.Hashtable forms, string cultureName)
		{
			// Hashtable.Add throws on a duplicate key, so a second call on the same tables fails.
			if (cultureName.StartsWith("ja"))
			{
			    descriptions.Add("C1Description text", "***");
			    categories.Add("C1Category text", "***");
			    strings.Add("An argument of GetString() function", "***");
			    System.Collections.Hashtable formItems = new System.Collections.Hashtable();
			    formItems.Add("Item 1", "***");
			    formItems.Add("Item 2", "***");
			    forms.Add("Name of the Form to be localized", formItems);
			}
		}
	}
}
