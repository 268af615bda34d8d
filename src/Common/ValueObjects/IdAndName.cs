/*
 * Generic pair of an id and a name with value equality. Equals compares both parts with the
 * default comparers for TId and TName, and GetHashCode combines the same two parts. Instances come
 * only from the Create overloads; the single-argument ones leave the other part at its type's
 * default. SetId and SetName change the existing instance and return it for chaining, so the hash
 * code follows the current values.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.Interfaces;

namespace Norrador.Core.BaseDomainModels.Common.ValueObjects;

[UsedImplicitly]
public class IdAndName<TId, TName> : INorradorValueObject, IEquatable<IdAndName<TId, TName>>
{
    /// <summary>
    /// Конструктор, разворачивающий объект в неизменяемое состояние, и выполняющий инвариантные проверки
    /// </summary>
    private IdAndName(TId id, TName name)
    {
        Name = name;
        Id = id;
    }

    private IdAndName(TId id)
    {
        Id = id;
    }

    private IdAndName(TName name)
    {
        Name = name;
    }

    /// <summary>
    /// Id
    /// </summary>
    public TId Id { get; private set; }

    /// <summary>
    /// Name
    /// </summary>
    public TName Name { get; private set; }

    /// <summary>
    /// Null is never equal, and the same reference short-circuits before the parts are compared.
    /// </summary>
    public bool Equals(IdAndName<TId, TName>? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        return EqualityComparer<TId>.Default.Equals(Id, other.Id) && EqualityComparer<TName>.Default.Equals(Name, other.Name);
    }

    [UsedImplicitly]
    public static IdAndName<TId, TName> Create(TId id, TName name) => new(id, name);

    [UsedImplicitly]
    public static IdAndName<TId, TName> Create(TId id) => new(id);

    [UsedImplicitly]
    public static IdAndName<TId, TName> Create(TName name) => new(name);

    [UsedImplicitly]
    public IdAndName<TId, TName> SetId(TId value)
    {
        Id = value;
        return this;
    }

    [UsedImplicitly]
    public IdAndName<TId, TName> SetName(TName value)
    {
        Name = value;
        return this;
    }

    public override bool Equals(object? obj)
    {
        // Any object that is not an IdAndName with the same type arguments is unequal; otherwise
        // the typed Equals decides.
        return ReferenceEquals(this, obj) || obj is IdAndName<TId, TName> id &&
               Equals(id);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Id, Name);
    }
}
