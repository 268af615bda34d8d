/*
 * Binds the shared comparer base to commands, so the aggregate root can drop duplicate commands.
 */
using Norrador.Core.BaseDomainModels.Comparers.Base;
using Norrador.Core.BaseDomainModels.Interfaces;

namespace Norrador.Core.BaseDomainModels.Comparers;

public sealed class DomainCommandsComparer : DomainComparerBase<INorradorDomainCommand>
{
    public DomainCommandsComparer()
    {
    }
}
