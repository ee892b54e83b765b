/*
 * Message record pairing a contact to create with a correlation identifier; both are required.
 */
using DalbeRo.Public.Models;

namespace DalbeRo.Public.Messages;

public record ContactCreateMessage
{
    public required Guid CorrelationId { get; init; }
    public required CreatedContactIn Contact { get; init; }
}
