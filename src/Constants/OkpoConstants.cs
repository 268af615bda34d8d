/*
 * Expected OKPO code lengths: 8 for a legal entity, 10 for an individual entrepreneur.
 */
using JetBrains.Annotations;

namespace Norrador.Core.BaseDomainModels.Constants;

[PublicAPI]
public static class OkpoConstants
{
    public const int LegalEntityLength = 8;
    public const int IndividualEntrepreneurLength = 10;
}
