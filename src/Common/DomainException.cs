namespace Norrador.Core.BaseDomainModels.Common;

/// <summary>
/// Thrown when the domain refuses an operation; the message is meant for the user.
/// </summary>
public class DomainException : Exception
{
    public DomainException(string message)
        : base(message)
    {
    }
}
