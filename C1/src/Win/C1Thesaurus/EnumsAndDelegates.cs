/*
 * Declares the thesaurus's public enums for language, dialog, error and problem, plus the handler
 * delegates for its error, not-found, suggestion and completion events.
 */
using System;

namespace C1.Win.C1Thesaurus
{
	public enum LanguageEnum
	{
		LangEnglish,
		LangSpanish,
		LangGerman,
		LangFrench,
		LangItalian,
		LangDutch,
		LangSwedish,
		LangNorway,
		LangIceland,
	}
	
	public delegate void ThesErrorEventHandler(object sender, C1.Win.C1Thesaurus.ThesErrorEventArgs e);

	public delegate void BadWordEventHandler(Object sender, NotFoundEventArgs e);

	public delegate void SuggestionEventHandler(object sender, SuggestionEventArgs e);

	public delegate void CompleteEventHandler(object sender, CompleteEventArgs e);

	/// <summary>
	/// Lists only four dialog languages plus NoDialog, fewer than LanguageEnum offers.
	/// </summary>
	public enum AutomaticDialogEnum
	{
		NoDialog,
		EnglishDialog,
		SpanishDialog,
		GermanDialog,
		FrenchDialog,
	}
	
	public enum ErrorTypeEnum
	{
		NoErrors,
		CanNotFindFile,
		CanNotOpenFile,
		InvalidFile,
		WrongFileVersion,
	}

	public enum ProblemEnum
	{
		NotInThes,
	}
}
