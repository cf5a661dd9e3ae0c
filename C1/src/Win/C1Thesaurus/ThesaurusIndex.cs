/*
 * Builds a fixed-size word index for the thesaurus and sets each entry's offset to zero.
 */
namespace C1.Win.C1Thesaurus
{
    internal class ThesaurusIndex : C1.Win.C1Spell.EntryIndex
    {
        public ThesaurusIndex(int size) : base(size)
        {
            for (int i = 0; i < count; i++)
            {
                entries[i].Offset = 0;
            }
        }
    }
}
