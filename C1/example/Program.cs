using System;
using System.ComponentModel;
using C1.Win.C1Thesaurus;

namespace ThesaurusExample
{
	/// <summary>
	/// Creates a C1Thesaurus on the thesaurus file given on the command line, looks a word up and
	/// prints the result, or the licence refusal when the component may not be created.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.WriteLine("usage: ThesaurusExample <thesaurus file> [word]");
				return 2;
			}
			string word = args.Length > 1 ? args[1] : "cold";
			try
			{
				C1Thesaurus thesaurus = new C1Thesaurus();
				thesaurus.MainThesFile = args[0];
				thesaurus.AutomaticDialog = AutomaticDialogEnum.NoDialog;
				thesaurus.NotFound += delegate { Console.WriteLine("'" + word + "' is not in the thesaurus."); };
				thesaurus.ThesError += delegate(object sender, ThesErrorEventArgs e) { Console.WriteLine("Thesaurus error: " + e.ErrorDesc); };
				thesaurus.CheckWord(word);
				if (thesaurus.Synonyms != null)
				{
					foreach (string synonym in thesaurus.Synonyms)
					{
						Console.WriteLine(synonym);
					}
				}
				thesaurus.Dispose();
				return 0;
			}
			catch (LicenseException e)
			{
				Console.WriteLine("C1Thesaurus refused its licence: " + e.Message);
				return 1;
			}
		}
	}
}
