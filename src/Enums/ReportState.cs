namespace Norrador.Core.BaseDomainModels.Enums;

/// <summary>
/// Negative values are states outside the edit workflow that runs from 1 to 4, and NotSet is the
/// default 0. Signed is -2, so ordering or range checks on the number do not follow the workflow
/// order.
/// </summary>
public enum ReportState
{
    /// <summary>
    /// Подписан
    /// </summary>
    Signed = -2,
    /// <summary>
    /// Еще не создавался 
    /// </summary>
    NotCreated = -1,
    NotSet = 0,
    Edit = 1,
    Moderation = 2,
    Published = 3,
    Rejected = 4
}
