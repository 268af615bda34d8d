/*
 * Longitude/latitude record with validated factories and a great-circle distance test. Create
 * throws a validation exception, and TryCreate returns false, when latitude is outside -90..90 or
 * longitude is outside -180..180, with the bounds included. The positional constructor itself
 * checks neither.
 */
using System.Diagnostics.CodeAnalysis;
using Norrador.Core.Extensions;

namespace Norrador.Core.BaseDomainModels.Coordinates;

/// <summary>
/// Координата
/// </summary>
/// <param name="Longitude">Долгота</param>
/// <param name="Latitude">Широта</param>
[JetBrains.Annotations.PublicAPI]
public record Coordinate(double Longitude, double Latitude)
{
    /// <returns>Новый объект</returns>
    /// <inheritdoc cref="Coordinate"/>"
    public static Coordinate Create(double longitude, double latitude)
    {
        // Latitude is checked first, so when both values are out of range, the latitude message is
        // the one thrown.
        if (latitude is > 90 or < -90)
        {
            throw ExceptionExtensions.CreateValidationException("Широта не может быть больше 90 или меньше -90 градусов", null, null);
        }
        if (longitude is > 180 or < -180)
        {
            throw ExceptionExtensions.CreateValidationException("Долгота не может быть больше 180 или меньше -180 градусов", null, null);
        }
        return new Coordinate(longitude, latitude);
    }

    /// <returns>Новый объект</returns>
    /// <inheritdoc cref="Coordinate"/>"
    public static bool TryCreate(double longitude, double latitude, [NotNullWhen(true)] out Coordinate? coordinate)
    {
        coordinate = null;
        if (latitude is > 90 or < -90 ||
            longitude is > 180 or < -180)
        {
            return false;
        }

        coordinate = new Coordinate(longitude, latitude);

        return true;
    }

    /// <summary>
    /// Проверка попала ли данная координата в радиус от указанной координаты
    /// (Реализация Haversine formula)
    /// </summary>
    /// <param name="coordinate">Точка вокруг которой ведется расчет радиуса</param>
    /// <param name="distanceInMeters">Радиус в метрах</param>
    public bool EnterRadius(Coordinate coordinate, double distanceInMeters)
    {
        var radLat1 = Latitude * (Math.PI / 180);
        var radLon1 = Longitude * (Math.PI / 180);
        var radLat2 = coordinate.Latitude * (Math.PI / 180);
        var radLon2 = coordinate.Longitude * (Math.PI / 180);

        // Haversine term computed from the radian differences; identical points give 0.
        var cVar = Math.Pow(Math.Sin((radLat2 - radLat1) / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin((radLon2 - radLon1) / 2), 2);

        // Central angle times a radius of 6376500 m. Two points on the equator 1 degree apart give
        // about 111291 m.
        var circuit = 6376500d * (2 * Math.Atan2(Math.Sqrt(cVar), Math.Sqrt(1 - cVar)));

        // The boundary is inclusive: a distance equal to the radius counts as inside, and
        // identical points are inside for any non-negative radius.
        return distanceInMeters >= circuit;
    }
}
