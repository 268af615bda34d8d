using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Enums;

/// <summary>
/// Values are sparse (9, 12, 13, 16, 18, 19) and are stored codes, so gaps must not be filled by
/// renumbering. None is 0 and has no Display name, so display lookups for it find no label.
/// </summary>
public enum ObjectType
{
    None = 0,

    /// <summary>
    /// Объект захоронения
    /// </summary>
    [Display(Name = "Объект захоронения")]
    DisposalObject = 9,

    /// <summary>
    /// Объект обработки
    /// </summary>
    [Display(Name = "Объект обработки")]
    ProcessingObject = 12,

    /// <summary>
    /// Объект обезвреживания
    /// </summary>
    [Display(Name = "Объект обезвреживания")]
    NeutralizationObject = 13,
    
    /// <summary>
    /// Объект утилизации
    /// </summary>
    [Display(Name = "Объект утилизации")]
    RecyclingObject = 16,
    
    /// <summary>
    /// Объект хранения
    /// </summary>
    [Display(Name = "Объект хранения")] 
    StorageObject = 18,
    
   /// <summary>
   /// Объект перегрузки
   /// </summary>
    [Display(Name = "Объект перегрузки")]
    OverloadObject = 19
}
