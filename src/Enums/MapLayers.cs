/*
 * Map layer identifiers numbered 0 to 12 without gaps; Municipal = 0 is the default value.
 */
using JetBrains.Annotations;

namespace Norrador.Core.BaseDomainModels.Enums;

[PublicAPI]
public enum MapLayers
{
    Municipal = 0,
    InfrastructureObjects = 1,
    Area = 2,
    Routes = 3,
    Airports = 4,
    Mno = 5,
    WasteSources = 6,
    ReceptionPoints = 7,
    Vehicles = 8,
    ComplexObjects = 9,
    ZoneActivity = 10,
    PlannedMno = 11,
    ConstructionObjectsWithVideoObservation = 12
}
