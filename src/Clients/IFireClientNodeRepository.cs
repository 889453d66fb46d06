/*
 * Returns the single node matching both the owning client's Id and the node number.
 */
namespace Zalvotia.Ics.Fire.Clients;

public interface IFireClientNodeRepository
{
    Task<FireClientNode> GetAsync(Guid clientId, string nodeNo);
}
