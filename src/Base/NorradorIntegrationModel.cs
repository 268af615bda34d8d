/*
 * Holds the user, timestamp and session shared by integration commands and events. All three are
 * set only through the protected constructor and have no setters, so they can't change after
 * construction.
 */
using JetBrains.Annotations;
using Norrador.Models.StronglyTyped.Common;

namespace Norrador.Core.BaseDomainModels.Base;

/// <summary>
/// Базовая модель для работы с Подсистемой аутентификации
/// </summary>
[UsedImplicitly]
public abstract class NorradorIntegrationModel
{
    protected NorradorIntegrationModel(
        NorradorUserId userId,
        DateTime dateTime,
        Guid sessionId)
    {
        SessionId = sessionId;
        UserId = userId;
        DateTime = dateTime;
    }

    public Guid SessionId { get; }
    public NorradorUserId UserId { get; }
    public DateTime DateTime { get; }
}
