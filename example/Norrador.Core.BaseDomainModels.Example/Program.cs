/*
 * Builds a company from the first two command-line arguments, then registers it and runs what the
 * registration queued through MediatR. A missing or empty argument makes Company throw; the
 * program then prints the message to standard error and exits with 1.
 */
using FluentValidation;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Norrador.Core.BaseDomainModels.Companies;
using Norrador.Core.BaseDomainModels.Example;

Company company;
try
{
    company = Company.Create(Guid.NewGuid()).AddName(args.ElementAtOrDefault(0) ?? "").AddInn(args.ElementAtOrDefault(1) ?? "");
}
catch (ValidationException exception)
{
    Console.Error.WriteLine(exception.Message);
    return 1;
}

var mediator = new ServiceCollection()
    .AddMediatR(config => config.RegisterServicesFromAssemblyContaining<Registration>())
    .BuildServiceProvider()
    .GetRequiredService<IMediator>();

var registration = new Registration(Guid.NewGuid());
registration.Register(company);
await registration.ExecuteDomainEventsAsync(mediator, CancellationToken.None);
await registration.ExecuteDomainCommandsAsync(mediator, CancellationToken.None);
return 0;
