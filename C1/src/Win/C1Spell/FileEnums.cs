/*
 * Declares two internal enums: one for the result of a file lookup and one for binary value kinds,
 * scalar or array.
 */
namespace C1.Win.C1Spell
{
	internal enum FileStatus
	{
        Found,
        NotFound,
        Skipped
    }
	internal enum BinaryValueKind
	{
		C1FT_BOOLEAN,
        C1FT_INT,
        C1FT_LONG,
        C1FT_SHORT,
        C1FT_FLOAT,
        C1FT_DOUBLE,
        C1FT_BYTE,
        C1FT_CHAR,
        C1FT_BYTE_ARR,
        C1FT_CHAR_ARR
    }
}
