/*
 * Immutable client record with value equality; its Id links nodes to it.
 */
namespace Zalvotia.Ics.Fire.Clients;

public record FireClient(Guid Id, string DeviceNo, string VoiceNo);
