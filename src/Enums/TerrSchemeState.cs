/*
 * Scheme states with Russian display names, numbered 1 to 4.
 */
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Norrador.Core.BaseDomainModels.Enums;

[UsedImplicitly]
public enum TerrSchemeState {
    [Display(Name = "Утвержденная")]
    [UsedImplicitly]
    Approved = 2,
    [Display(Name = "Действующая")]
    [UsedImplicitly]
    Active = 3,
    [Display(Name = "Архивная")]
    [UsedImplicitly]
    Archival = 4,
    /// <summary>
    /// Project = 1 is declared last, but Enum.GetValues sorts by value, so it comes first.
    /// </summary>
    [Display(Name = "Проект")]
    [UsedImplicitly]
    Project = 1,
}
