/*
 * Zone states; NotSelected = 0 is the default, so an unset value shows as Не выбрано.
 */
using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Enums;

public enum ZoneState
{
    [Display(Name = "Не выбрано")]
    NotSelected=0,
    [Display(Name = "Действующая")]
    Operating=1,
    [Display(Name = "Перспективная")]
    Promising=2,
    [Display(Name = "Архив")]
    Archive=3
}
