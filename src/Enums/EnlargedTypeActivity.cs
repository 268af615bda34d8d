/*
 * Broad activity groups that DetailedTypeActivity members point to; no detailed member points to
 * MultipleTypes = 6.
 */
using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Enums;

public enum EnlargedTypeActivity
{
    [Display(Name = "Обработка")]
    Processing = 1,

    [Display(Name = "Утилизация")]
    Recycling = 2,

    [Display(Name = "Обезвреживание")]
    Neutralization = 3,

    [Display(Name = "Размещение")]
    Disposal = 4,

    [Display(Name = "Перегрузка")]
    Transportation = 5,

    [Display(Name = "Несколько видов")]
    MultipleTypes = 6,
}
