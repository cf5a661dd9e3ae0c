/*
 * Declares an internal display-mode enum and three single-method interfaces: one accepts text, one
 * supplies text and one returns an Assembly.
 */
using System.Reflection;

namespace C1.Win.Licensing
{
	internal enum DisplayMode
	{
        Default,
        Compact,
        Wide,
        Tall,
        Narrow,
        Full,
        Minimal,
        Custom
    }
    internal interface ITextReceiver
    {
        void SetText(string text);
    }
	internal interface ITextProvider
	{
        string GetText();
    }
    internal interface IAssemblyProvider
    {
		Assembly GetAssembly();
    }
}
