/*
 * Static holder of one constant queue name, fixed at compile time.
 */
namespace DalbeRo.Public.Messages;

public static class DalbeRoMq
{
    public const string QueueName = "process_quavera_entity_queue";
    
}
