/*
 * Preset tolerance levels for fuzzy string comparison, running from Strong to Weak, plus Manual.
 */
namespace FuzzyString
{
    public enum FuzzyStringComparisonTolerance
    {
		Strong,
		Normal,
		Weak,
		Manual
    }
}
