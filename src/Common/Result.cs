/*
 * Collects error messages by key next to an optional value. The result counts as a success only
 * while it has no errors, and reading Value after any failure throws a DomainException that lists
 * each message on its own line.
 */
using JetBrains.Annotations;
using System.Text;

namespace Norrador.Core.BaseDomainModels.Common;

public class Result<T>
{
    private readonly Dictionary<string, string> _errors = new();
    private T? _value;

    public bool IsSuccess => !_errors.Any();

    public T? Value
    {
        get
        {
            if (!IsSuccess) throw CreateDomainException();
            return _value;
        }
    }

    /// <summary>
    /// Setting a value does not clear earlier failures, so IsSuccess stays false.
    /// </summary>
    [UsedImplicitly]
    public void Success(T value)
    {
        _value = value;
    }

    /// <summary>
    /// Dictionary.Add throws ArgumentException if the key is already present. The flag picks which
    /// suffix is appended to the message.
    /// </summary>
    public void AddFailure(string errorMessage, string key, bool isSupport = false)
    {
        if (isSupport)
        {
            _errors.Add(key, $"{errorMessage}. Обратитесь в службу поддержки.");
            return;
        }

        _errors.Add(key, $"{errorMessage}. Укажите корректные данные.");
    }

    public bool HasError(string key)
    {
        return _errors?.ContainsKey(key) is true;
    }

    [UsedImplicitly]
    public DomainException CreateDomainException()
    {
        var sb = new StringBuilder();
        foreach (var pair in _errors)
            sb.AppendLine(pair.Value);
        return new DomainException(sb.ToString());
    }
}
