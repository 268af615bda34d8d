/*
 * Base for reference data: an aggregate whose int Id and fixed Name are both given by the caller
 * in the constructor.
 */
using Norrador.Core.BaseDomainModels.Base;

namespace Norrador.Core.BaseDomainModels.Common;

/// <summary>
///     Можно присваивать Id
/// </summary>
public abstract class NorradorReferenceModel : NorradorAggregateRoot<int>
{
    protected NorradorReferenceModel(int id, string name)
    {
        Id = id;
        Name = name;
    }

    public string Name { get; }
}
