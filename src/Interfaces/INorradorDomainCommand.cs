using MediatR;

namespace Norrador.Core.BaseDomainModels.Interfaces;

/// <summary>
/// A command queued by an aggregate root and sent through IMediator.Send to its one handler.
/// </summary>
public interface INorradorDomainCommand : IRequest
{
}
