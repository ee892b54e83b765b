/*
 * Contact data with a required identifier and name, an optional entity identifier, and a role that
 * keeps its default when unset.
 */
namespace DalbeRo.Public.Models;
public record CreatedContactIn{
  public required Guid ContactId {get; init;}
  public required string Name {get; init;}
  public string? EntityId {get; init;}
  public Contacto.Public.Role Role {get; init;}
  
}
