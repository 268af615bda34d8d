/*
 * Tests the base models through small subclasses and the concrete types Company, Result,
 * IdAndName, Coordinate, InnConstants and the activity enums. Region and the two integration
 * messages only forward constructor arguments, so their tests check what the base classes store.
 * The rest check builder chains, failures that leave earlier state unchanged, value equality,
 * distance and range checks, and attribute lookup on enum fields.
 */
using System.Reflection;
using FluentValidation;
using Norrador.Core.BaseDomainModels.Attributes;
using Norrador.Core.BaseDomainModels.Base;
using Norrador.Core.BaseDomainModels.Common;
using Norrador.Core.BaseDomainModels.Common.ValueObjects;
using Norrador.Core.BaseDomainModels.Companies;
using Norrador.Core.BaseDomainModels.Constants;
using Norrador.Core.BaseDomainModels.Coordinates;
using Norrador.Core.BaseDomainModels.Enums;
using Norrador.Core.BaseDomainModels.Interfaces;
using Norrador.Models.StronglyTyped.Common;

namespace Norrador.Core.BaseDomainModels.Tests;

public class Region(int id, string name) : NorradorReferenceModel(id, name);

public class UserCreated(NorradorUserId userId, DateTime dateTime, Guid sessionId, Guid eventId)
    : NorradorIntegrationEvent(userId, dateTime, sessionId, eventId);

public class CreateUser(NorradorUserId userId, DateTime dateTime, Guid sessionId, Guid commandId)
    : NorradorIntegrationCommand(userId, dateTime, sessionId, commandId);

public class ModelsTests
{
    [Fact]
    public void A_reference_model_is_an_aggregate_root_with_the_id_and_name_given()
    {
        // Typing the variable as the interface shows that a reference model is an aggregate root
        // keyed by its int id.
        INorradorAggregateRoot<int> region = new Region(50, "Московская область");

        Assert.Equal(50, region.Id);
        Assert.Equal("Московская область", ((Region)region).Name);
    }

    [Fact]
    public void Integration_messages_carry_the_user_time_session_and_their_own_id()
    {
        var user = new NorradorUserId(Guid.NewGuid());
        var (time, session, id) = (new DateTime(2026, 12, 13, 10, 0, 0), Guid.NewGuid(), Guid.NewGuid());

        var @event = new UserCreated(user, time, session, id);
        var command = new CreateUser(user, time, session, id);

        // Both kinds keep the same four values; the last one is EventId on an event and CommandId
        // on a command.
        Assert.Equal((user, time, session, id), (@event.UserId, @event.DateTime, @event.SessionId, @event.EventId));
        Assert.Equal((user, time, session, id), (command.UserId, command.DateTime, command.SessionId, command.CommandId));
    }

    [Fact]
    public void A_result_gives_its_value_until_a_failure_makes_it_throw_every_message()
    {
        var result = new Result<int>();
        // Trace: Success(7) sets the value. After two AddFailure calls, reading Value throws one
        // DomainException whose message is each failure's text plus its own suffix, the isSupport
        // one pointing to support, each ended by Environment.NewLine, the last included. HasError
        // matches the second argument.
        result.Success(7);
        Assert.True(result.IsSuccess);
        Assert.Equal(7, result.Value);

        result.AddFailure("Неверный ИНН", "inn");
        result.AddFailure("Сервис недоступен", "service", isSupport: true);

        Assert.True(result.HasError("inn"));
        Assert.False(result.HasError("kpp"));
        var exception = Assert.Throws<DomainException>(() => result.Value);
        Assert.Equal(
            "Неверный ИНН. Укажите корректные данные." + Environment.NewLine +
            "Сервис недоступен. Обратитесь в службу поддержки." + Environment.NewLine,
            exception.Message);
    }

    [Fact]
    public void A_company_is_filled_through_its_chain()
    {
        var id = Guid.NewGuid();

        // Every step returns the company itself, so the calls chain.
        var company = Company.Create(id).AddName("ООО Ромашка").AddInn("7707083893").AddKpp("770701001").SetHasLicense(true);

        Assert.Equal((id, "ООО Ромашка", "7707083893", "770701001", true),
            (company.Id, company.Name, company.Inn, company.Kpp, company.HasLicense));
    }

    [Fact]
    public void An_empty_company_name_or_inn_throws_and_keeps_the_earlier_value()
    {
        var company = Company.Create(Guid.NewGuid()).AddName("ООО Ромашка").AddInn("7707083893");

        // A blank name and an empty INN are both refused; the message and property name come from
        // the rule, and the values set before stay.
        var name = Assert.Throws<ValidationException>(() => company.AddName(" "));
        var inn = Assert.Throws<ValidationException>(() => company.AddInn(""));

        Assert.Equal(("Нельзя добавить пустое наименование", "Company.Name"), (name.Message, name.Errors.Single().PropertyName));
        Assert.Equal(("Нельзя добавить пустой ИНН", "Company.Inn"), (inn.Message, inn.Errors.Single().PropertyName));
        Assert.Equal(("ООО Ромашка", "7707083893"), (company.Name, company.Inn));
    }

    [Fact]
    public void Id_and_name_are_equal_exactly_when_both_parts_are()
    {
        // A pair is created with both parts, or with one part and the other set later in either
        // order; equality and hash code follow both parts.
        var full = IdAndName<int, string>.Create(1, "Москва");

        Assert.Equal(full, IdAndName<int, string>.Create(1).SetName("Москва"));
        Assert.Equal(full.GetHashCode(), IdAndName<int, string>.Create("Москва").SetId(1).GetHashCode());
        Assert.NotEqual(full, IdAndName<int, string>.Create(1, "Казань"));
        Assert.NotEqual(full, IdAndName<int, string>.Create(2, "Москва"));
    }

    [Fact]
    public void A_coordinate_tells_whether_a_point_lies_within_a_radius()
    {
        // Arguments are longitude, then latitude; the second point lies one degree of latitude
        // north of the center.
        var center = Coordinate.Create(37.6, 55.7);
        Assert.True(Coordinate.TryCreate(37.6, 56.7, out var degreeNorth));

        // One degree of latitude is about 111290 m on the library's earth radius.
        Assert.True(degreeNorth.EnterRadius(center, 111300));
        Assert.False(degreeNorth.EnterRadius(center, 111200));
    }

    [Theory]
    [InlineData(0, 90.5, "Широта не может быть больше 90 или меньше -90 градусов")]
    [InlineData(-180.5, 0, "Долгота не может быть больше 180 или меньше -180 градусов")]
    public void A_coordinate_out_of_range_is_refused(double longitude, double latitude, string message)
    {
        // Create throws with the range message; TryCreate instead answers false and sets its out
        // value to null.
        Assert.Equal(message, Assert.Throws<ValidationException>(() => Coordinate.Create(longitude, latitude)).Message);
        Assert.False(Coordinate.TryCreate(longitude, latitude, out var coordinate));
        Assert.Null(coordinate);
    }

    [Fact]
    public void Inn_weights_follow_the_number_length()
    {
        // The first list has one weight fewer than the number's length, 9 for 10 and 10 for 12.
        // The second list has 11. An unsupported length such as 11 yields an empty list instead of
        // throwing.
        Assert.Equal([2, 4, 10, 3, 5, 9, 4, 6, 8], InnConstants.GetFirstCoefficientsEnumerable(10));
        Assert.Equal([7, 2, 4, 10, 3, 5, 9, 4, 6, 8], InnConstants.GetFirstCoefficientsEnumerable(12));
        Assert.Equal([3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8], InnConstants.GetSecondCoefficientsEnumerable());
        Assert.Empty(InnConstants.GetFirstCoefficientsEnumerable(11));
    }

    [Fact]
    public void A_detailed_activity_names_its_enlarged_group()
    {
        // Reads EnlargedTypeActivityIdAttribute off the enum field named by the value; a field
        // without the attribute yields null.
        static EnlargedTypeActivity? GroupOf(DetailedTypeActivity activity) =>
            typeof(DetailedTypeActivity).GetField(activity.ToString())!
                .GetCustomAttribute<EnlargedTypeActivityIdAttribute>()?.EnlargedTypeActivity;

        Assert.Equal(EnlargedTypeActivity.Recycling, GroupOf(DetailedTypeActivity.EnergyRecycling));
        Assert.Equal(EnlargedTypeActivity.Disposal, GroupOf(DetailedTypeActivity.Burial));
    }
}
