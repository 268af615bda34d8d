/*
 * Object states with Russian display names; no member has value 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Enums;

public enum ObjectState
{
    [Display(Name = "Перспективный")]
    Perspective = 1,
    [Display(Name = "Действующий")]
    Active = 2,
}
