/*
 * Contract for an object that exposes its queued domain commands, both plain and with result
 * callbacks, and sends them through MediatR.
 */
using JetBrains.Annotations;

using MediatR;

namespace Norrador.Core.BaseDomainModels.Interfaces;

public interface INorradorDomainCommandsExecutor
{
    IReadOnlyList<INorradorDomainCommand> DomainCommands { get; }

    IReadOnlyList<(INorradorDomainCommandWithResult domainCommand, Func<bool> condition, Action success, Action failure)>
        DomainCommandsWithResults { get; }

    Task ExecuteDomainCommandsAsync(IMediator mediator, CancellationToken token);

    /// <summary>
    /// Runs only the commands with results, gated by their conditions.
    /// </summary>
    Task ExecuteDomainCommandsWithResultsAsync(IMediator mediator, CancellationToken token);
}
