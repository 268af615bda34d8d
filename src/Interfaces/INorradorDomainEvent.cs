using MediatR;

namespace Norrador.Core.BaseDomainModels.Interfaces;

/// <summary>
/// An event queued by an aggregate root and published through IMediator.Publish to every handler.
/// </summary>
public interface INorradorDomainEvent : INotification
{
}
