namespace Norrador.Models.StronglyTyped.Common;

/// <summary>
/// Идентификатор пользователя
/// </summary>
public readonly record struct NorradorUserId(Guid Value);
