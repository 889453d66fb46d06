/*
 * Returns a client found by device number alone, without its Id.
 */
namespace Zalvotia.Ics.Fire.Clients;

public interface IFireClientRepository
{
    Task<FireClient> GetAsync(string deviceNo);
}
