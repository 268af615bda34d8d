using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Enums;

/// <summary>
/// Value 3 is the 2025 container plan and 6 the 2026 to 2030 one; both cover МНО and containers, so
/// the number, not the label, tells them apart. Keep existing numbers when adding types.
/// </summary>
public enum RoadMapType
{
    /// <summary>
    /// "Инвестпроекты прямые инвестиции"
    /// </summary>
    [Display(Name = "Инвестпроекты прямые инвестиции")]
    DirectInvestmentProjects = 1,

    /// <summary>
    /// "Инвестпроекты на основе концессии"
    /// </summary>
    [Display(Name = "Инвестпроекты на основе концессии")]
    ConcessionBasedProjects = 2,

    /// <summary>
    /// "МНО и контейнеры (2025)"
    /// </summary>
    [Display(Name = "МНО и контейнеры (2025)")]
    WasteContainersAndBunkers2025 = 3,

    /// <summary>
    /// "Региональные операторы"
    /// </summary>
    [Display(Name = "Региональные операторы")]
    RegionalOperators = 4,

    /// <summary>
    /// "Обеспеченность спецтехникой"
    /// </summary>
    [Display(Name = "Обеспеченность спецтехникой")]
    SpecialEquipmentAvailability = 5,

    /// <summary>
    /// "МНО и контейнеры (2026-2030)"
    /// </summary>
    [Display(Name = "МНО и контейнеры (2026-2030)")]
    WasteContainersAndBunkers = 6
}
