using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Enums;

/// <summary>
/// Values 4 to 6 are the states of review by ППК РЭО, as their display names show, and Archived is
/// last at 7. The numbers are stored, so new states go at the end.
/// </summary>
public enum RoadMapStatus
{
    /// <summary>
    /// Создана
    /// </summary>
    [Display(Name = "Создана")]
    Created = 1,
    
    /// <summary>
    /// Утверждена
    /// </summary>
    [Display(Name = "Утверждена")]
    Approved = 2,
    
    /// <summary>
    /// Выполнена
    /// </summary>
    [Display(Name = "Выполнена")]
    Completed = 3,
    
    /// <summary>
    /// Направлена в ППК РЭО
    /// </summary>
    [Display(Name = "Направлена в ППК РЭО")]
    NorradorSubmitted = 4,
    
    /// <summary>
    /// На доработке
    /// </summary>
    [Display(Name = "На доработке")]
    NorradorNeedsRevision = 5,
    
    /// <summary>
    /// Согласована ППК РЭО
    /// </summary>
    [Display(Name = "Согласована ППК РЭО")]
    NorradorApproved = 6,
    
    /// <summary>
    /// Архив
    /// </summary>
    [Display(Name = "Архив")]
    Archived = 7
}
