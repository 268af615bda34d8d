using System.Diagnostics.CodeAnalysis;

namespace Norrador.Core.BaseDomainModels.Attributes;

/// <summary>
/// Кастомный атрибут для указания, какому укрупненному виду деятельности соответствует вид деятельности
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
[ExcludeFromCodeCoverage]
public class EnlargedTypeActivityIdAttribute : Attribute
{
    /// <summary>
    /// Applies to fields only, per AttributeUsage. It links a field, such as an enum member, to one
    /// EnlargedTypeActivity value.
    /// </summary>
    public EnlargedTypeActivityIdAttribute(BaseDomainModels.Enums.EnlargedTypeActivity enlargedTypeActivity) =>
        EnlargedTypeActivity = enlargedTypeActivity;

    public BaseDomainModels.Enums.EnlargedTypeActivity EnlargedTypeActivity { get; }
}
