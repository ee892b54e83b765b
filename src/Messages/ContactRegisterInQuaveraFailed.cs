/*
 * Failure message holding a required correlation identifier and a required text reason.
 */
namespace DalbeRo.Public.Messages;

public record ContactRegisterInQuaveraFailed
{
    public required Guid CorrelationId { get; init; }
    public required string Reason { get; init; }
}
