/*
 * Shows an aggregate root queueing work for a company, with MediatR handlers answering that work.
 * Register only fills the root's queues, and nothing runs until the caller passes a mediator to
 * the execute methods. Each handler here just writes its message to the console, and
 * CheckInnLengthHandler's reply picks which of Register's two callbacks prints.
 */
using MediatR;
using Norrador.Core.BaseDomainModels.Base;
using Norrador.Core.BaseDomainModels.Companies;
using Norrador.Core.BaseDomainModels.Constants;
using Norrador.Core.BaseDomainModels.Interfaces;

namespace Norrador.Core.BaseDomainModels.Example;

/// <summary>
/// Регистрация компании: queues what the registration sets off, for the mediator to run later.
/// </summary>
public class Registration : NorradorAggregateRoot<Guid>
{
    public Registration(Guid id) => Id = id;

    public void Register(Company company)
    {
        AddDomainEvent(new CompanyRegistered(company.Id, company.Name!));
        AddDomainCommand(new OpenAccount(company.Inn!));
        // The condition lambda runs first, so an INN with a non-digit such as "12a" is skipped and
        // nothing prints. An all-digit INN of 8 digits is sent, the handler replies false, and the
        // failure line prints.
        AddDomainCommand(
            new CheckInnLength(company.Inn!),
            () => company.Inn!.All(char.IsDigit),
            () => Console.WriteLine($"ИНН компании \"{company.Name}\" принят"),
            () => Console.WriteLine($"ИНН компании \"{company.Name}\" должен содержать 10 или 12 цифр"));
    }
}

public record CompanyRegistered(Guid CompanyId, string Name) : INorradorDomainEvent;

public record OpenAccount(string Inn) : INorradorDomainCommand;

public record CheckInnLength(string Inn) : INorradorDomainCommandWithResult;

public class CompanyRegisteredHandler : INotificationHandler<CompanyRegistered>
{
    public Task Handle(CompanyRegistered notification, CancellationToken token)
    {
        Console.WriteLine($"Событие: {notification}");
        return Task.CompletedTask;
    }
}

public class OpenAccountHandler : IRequestHandler<OpenAccount>
{
    public Task Handle(OpenAccount request, CancellationToken token)
    {
        Console.WriteLine($"Команда: {request}");
        return Task.CompletedTask;
    }
}

public class CheckInnLengthHandler : IRequestHandler<CheckInnLength, bool>
{
    public Task<bool> Handle(CheckInnLength request, CancellationToken token)
    {
        Console.WriteLine($"Команда с результатом: {request}");
        return Task.FromResult(request.Inn.Length is InnConstants.LegalEntityLength or InnConstants.NaturalPersonTINLength);
    }
}
