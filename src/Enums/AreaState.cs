/*
 * Area lifecycle states, Actual or Archive, each with a Russian display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Enums;

public enum AreaState
{
    [Display(Name = "Актуальный")]
    Actual = 1,
    [Display(Name = "Архивный")]
    Archive = 2,
}
