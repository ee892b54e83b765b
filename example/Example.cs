#:project ../src/DalbeRo.Public.csproj
#:property PublishAot=false
using System.Text.Json;
using DalbeRo.Public.Messages;

// The caller sends one request a name.
var requests = args.Select(name => new ContactCreateMessage { CorrelationId = Guid.NewGuid(), Contact = new() { ContactId = Guid.NewGuid(), Name = name } }).ToDictionary(request => request.CorrelationId);
var queue = requests.Values.Select(request => JsonSerializer.Serialize(request)).ToList();
queue.ForEach(json => Console.WriteLine($"{DalbeRoMq.QueueName}: {json}"));

// The other side, played here, answers; the caller finds each request by CorrelationId.
foreach (var message in queue.Select(json => JsonSerializer.Deserialize<ContactCreateMessage>(json)!))
{
    dynamic answer = message.Contact.Name == ""
        ? new ContactRegisterInQuaveraFailed { CorrelationId = message.CorrelationId, Reason = "no name" }
        : new ContactRegisteredInQuavera { CorrelationId = message.CorrelationId };
    Console.WriteLine($"{requests[answer.CorrelationId].Contact.Name}: {answer}");
}
