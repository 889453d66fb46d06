/*
 * Client node record, identified by ClientId and NodeNo together, with a DisableVoice flag.
 */
namespace Zalvotia.Ics.Fire.Clients;

public record FireClientNode(Guid ClientId, string NodeNo, bool DisableVoice);
