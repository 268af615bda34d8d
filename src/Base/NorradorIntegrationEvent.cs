/*
 * Abstract base for integration events. It passes the user, time and session up to
 * NorradorIntegrationModel and adds an EventId, which is set only in the constructor.
 */
using JetBrains.Annotations;
using Norrador.Models.StronglyTyped.Common;

namespace Norrador.Core.BaseDomainModels.Base;

/// <summary>
/// Базовая модель события для отправки в RabbitMq
/// </summary>
[UsedImplicitly]
public abstract class NorradorIntegrationEvent : NorradorIntegrationModel
{
    protected NorradorIntegrationEvent(
        NorradorUserId userId,
        DateTime dateTime,
        Guid sessionId,
        Guid eventId)
        : base(
            userId,
            dateTime,
            sessionId) =>
        EventId = eventId;

    public Guid EventId { get; }
}
