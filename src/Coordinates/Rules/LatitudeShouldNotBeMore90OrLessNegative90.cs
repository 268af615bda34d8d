/*
 * Business rule that is broken when a latitude lies outside -90 to 90 degrees. The bounds are
 * inclusive, so 90 passes and 90.1 breaks. Message and Property give the error text and the field
 * it concerns.
 */
using Norrador.Core.BaseDomainModels.NorradorBusiness;

namespace Norrador.Core.BaseDomainModels.Coordinates.Rules;

public class LatitudeShouldNotBeMore90OrLessNegative90 : INorradorBusinessRule
{
    private readonly double _latitude;

    public LatitudeShouldNotBeMore90OrLessNegative90(double latitude)
    {
        _latitude = latitude;
    }

    public bool IsBroken() => _latitude is > 90 or < -90;

    public string Message =>
        "Широта не может быть больше 90 или меньше -90 градусов";

    public string Property => "Latitude";
}
