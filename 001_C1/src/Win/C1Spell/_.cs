namespace C1.Win.C1Spell
{
	internal enum FileStatus
	{
        Found,
        NotFound,
        Skipped
    }
	/// <summary>
	/// Values count from zero in declared order, so reordering changes their numbers.
	/// </summary>
	internal enum BinaryValueKind
	{
		CheckCase,
        IgnoreNumbers,
        IgnoreUpper,
        IgnoreUrls,
        IgnoreEmails,
        AllowCompound,
        CheckRepeated,
        SuggestFast,
        SuggestFull,
        UserDictionaryOnly
    }
}
