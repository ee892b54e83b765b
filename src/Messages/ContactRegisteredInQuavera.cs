/*
 * Success message whose only content is a required correlation identifier.
 */
namespace DalbeRo.Public.Messages;

public record ContactRegisteredInQuavera
{
    public required Guid CorrelationId { get; init; }
}
