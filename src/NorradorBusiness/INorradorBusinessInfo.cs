/*
 * Describes a business rule by Message and Property, checked either by IsBroken or by
 * IsBrokenAsync with a cancellation token.
 */
namespace Norrador.Core.BaseDomainModels.NorradorBusiness;

public interface INorradorBusinessInfo
{
    string Message { get; }
    string Property { get; }
}

public interface INorradorBusinessRule : INorradorBusinessInfo
{
    bool IsBroken();
}

public interface INorradorBusinessRuleAsync : INorradorBusinessInfo
{
    Task<bool> IsBrokenAsync(CancellationToken token);
}
