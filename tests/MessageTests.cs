/*
 * Checks that message and model types survive a System.Text.Json round trip, and that
 * deserialization enforces required members.
 */
using DalbeRo.Public.Messages;
using DalbeRo.Public.Models;
using Xunit;
using static System.Text.Json.JsonSerializer;

public class MessageTests
{
    /// <summary>
    /// Assert.Equal uses the type's own equality, so a pass means every member it compares came
    /// back unchanged.
    /// </summary>
    static void AssertRoundTrips<T>(T value) => Assert.Equal(value, Deserialize<T>(Serialize(value)));

    [Fact]
    public void RequestRoundTrips() => AssertRoundTrips(new ContactCreateMessage { CorrelationId = Guid.NewGuid(), Contact = new() { ContactId = Guid.NewGuid(), Name = "Ana" } });

    [Fact]
    public void AnswersRoundTrip()
    {
        AssertRoundTrips(new ContactRegisteredInQuavera { CorrelationId = Guid.NewGuid() });
        AssertRoundTrips(new ContactRegisterInQuaveraFailed { CorrelationId = Guid.NewGuid(), Reason = "no name" });
    }

    [Fact]
    public void RequiredMembersAreEnforced()
    {
        // Leaving out ContactId must throw, so it is treated as required.
        Assert.Throws<System.Text.Json.JsonException>(() => Deserialize<CreatedContactIn>("""{"Name":"Ana"}"""));
        // Role may be left out, and it then keeps its default value.
        Assert.Equal(default, Deserialize<CreatedContactIn>($$"""{"ContactId":"{{Guid.Empty}}","Name":"Ana"}""")!.Role);
    }
}
