/*
 * Lengths, check-digit positions and weight sequences for INN check digits.
 */
using System.Collections;

namespace Norrador.Core.BaseDomainModels.Constants;

[JetBrains.Annotations.PublicAPI]
public static class InnConstants
{
    public const int LegalEntityLength = 10;
    public const int NaturalPersonTINLength = 12;
    public const int NaturalPersonFirstControlDigitIndex = 10;
    public const int NaturalPersonSecondControlDigitIndex = 11;

    private static readonly int[] BaseEntityCoefficients = { 2, 4, 10, 3, 5, 9, 4, 6, 8 };

    /// <summary>
    /// Ten digits yields the 9 base weights. Twelve digits yields 10 weights with 7 prepended, one
    /// for each digit before index 10. Any other length yields an empty sequence.
    /// </summary>
    public static IEnumerable<int> GetFirstCoefficientsEnumerable(int innLength) =>
        innLength switch
        {
            LegalEntityLength => BaseEntityCoefficients,
            NaturalPersonTINLength => BaseEntityCoefficients.Prepend(7),
            _ => [],
        };

    /// <summary>
    /// Yields 11 weights, one for each digit before index 11.
    /// </summary>
    public static IEnumerable<int> GetSecondCoefficientsEnumerable() =>
        new[] { 3, 7 }.Concat(BaseEntityCoefficients);
}
