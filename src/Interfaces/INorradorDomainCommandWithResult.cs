using MediatR;

namespace Norrador.Core.BaseDomainModels.Interfaces;

/// <summary>
/// A command whose handler replies true or false, which picks the success or the failure action.
/// </summary>
public interface INorradorDomainCommandWithResult : IRequest<bool>
{
}
