/*
 * Options that pick the similarity or distance measures a fuzzy comparison uses, plus
 * CaseSensitive; the values are implicit and sequential, from 0 to 12.
 */
namespace FuzzyString
{
	public enum FuzzyStringComparisonOptions
	{
		UseHammingDistance,
		UseJaccardDistance,
		UseJaroDistance,
		UseJaroWinklerDistance,
		UseLevenshteinDistance,
		UseLongestCommonSubsequence,
		UseLongestCommonSubstring,
		UseNormalizedLevenshteinDistance,
		UseOverlapCoefficient,
		UseRatcliffObershelpSimilarity,
		UseSorensenDiceDistance,
		UseTanimotoCoefficient,
		CaseSensitive
	}
}
