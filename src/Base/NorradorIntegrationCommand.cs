/*
 * Abstract base for integration commands. It passes the user, time and session up to
 * NorradorIntegrationModel and adds a CommandId, which is set once in the constructor and is
 * read-only afterwards.
 */
using JetBrains.Annotations;
using Norrador.Models.StronglyTyped.Common;

namespace Norrador.Core.BaseDomainModels.Base;

/// <summary>
/// Базовая модель Команды для отправки в RabbitMq
/// </summary>
[UsedImplicitly]
public abstract class NorradorIntegrationCommand : NorradorIntegrationModel
{
    protected NorradorIntegrationCommand(
        NorradorUserId userId,
        DateTime dateTime,
        Guid sessionId,
        Guid commandId)
        : base(
            userId,
            dateTime,
            sessionId) =>
        CommandId = commandId;

    public Guid CommandId { get; }
}
