namespace Norrador.Core.BaseDomainModels.Constants;

[JetBrains.Annotations.PublicAPI]
public static class OgrnConstants
{
    /// <summary>
    /// Index and length pairs below slice the 13-digit number: year at 1..2, region at 3..4,
    /// registry number at 5..11. Index 0 and index 12 fall outside every slice.
    /// </summary>
    public const int FixedLength = 13;
    public const int ShortYearStartIndex = 1;
    public const int ShortYearLength = 2;
    public const int RegionCodeStartIndex = 3;
    public const int RegionCodeLength = 2;
    public const int GovernmentRegistryNumberStartIndex = 5;
    public const int GovernmentRegistryNumberLength = 7;

    /// <summary>
    /// Основной признак первых цифр (ИП)
    /// </summary>
    public static readonly int[] ForIndividualEntrepreneurMainFeatureFirstDigits = { 3 };

    /// <summary>
    /// Основной признак первых цифр (ЮЛ)
    /// </summary>
    public static readonly int[] LegalEntityMainFeatureFirstDigits = { 2, 6, 7, 8, 9 };

    /// <summary>
    /// Основной признак первых цифр (ИП)
    /// </summary>
    public static readonly int[] IndividualEntrepreneurMainFeatureFirstDigits = { 4 };

    /// <summary>
    /// Основной признак первых цифр
    /// </summary>
    public static readonly int[] MainFeatureFirstDigits = { 1, 5 };
}
