/*
 * Business rule that is broken when a longitude lies outside -180 to 180 degrees. The bounds are
 * inclusive, so -180 passes and 180.5 breaks. Message and Property give the error text and the
 * field it concerns.
 */
using Norrador.Core.BaseDomainModels.NorradorBusiness;

namespace Norrador.Core.BaseDomainModels.Coordinates.Rules;

public class LongitudeShouldNotBeMore180OrLessNegative180 : INorradorBusinessRule
{
    private readonly double _longitude;

    public LongitudeShouldNotBeMore180OrLessNegative180(double longitude)
    {
        _longitude = longitude;
    }

    public bool IsBroken() => _longitude is > 180 or < -180;

    public string Message =>
        "Долгота не может быть больше 180 или меньше -180 градусов";

    public string Property => "Longitude";
}
