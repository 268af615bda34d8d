/*
 * Vehicle kinds with Russian display names, numbered 1 to 6, so the default value 0 is not a named
 * member.
 */
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Norrador.Core.BaseDomainModels.Enums;

[UsedImplicitly]
public enum VehicleType {
    [Display(Name = "Мусоровоз")]
    GarbageTruck = 1,
    [Display(Name = "Мультилифт")]
    MultiLift = 2,
    [Display(Name = "Бункеровоз")]
    TankerTruck = 3,
    [Display(Name = "Железнодорожный транспорт")]
    RailwayTransport = 4,
    [Display(Name = "Водный транспорт")]
    WaterTransport = 5,
    /// <summary>
    /// Other covers any vehicle outside the five listed kinds.
    /// </summary>
    [Display(Name = "Иное")]
    Other = 6,
}
