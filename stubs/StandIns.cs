// Stand-ins: of the ABP packages that are not served, what the handler calls (the in-memory store
// holds no tenants, so DataFilter has no filter to turn off); the fire database; the voice call
// provider, which records and prints each call.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Data
{
    public interface IDataFilter
    {
        IDisposable Disable<TFilter>() where TFilter : class;
    }

    public class DataFilter : IDataFilter, ISingletonDependency
    {
        public IDisposable Disable<TFilter>() where TFilter : class => NullDisposable.Instance;
    }
}

namespace Volo.Abp.Domain.Entities.Events
{
    public record EntityCreatedEventData<TEntity>(TEntity Entity);
}

namespace Volo.Abp.EventBus
{
    public interface ILocalEventHandler<in TEvent>
    {
        Task HandleEventAsync(TEvent eventData);
    }
}

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
    }
}

namespace Zalvotia.Ics.Fire.Clients
{
    public class FireClientRepository : List<FireClient>, IFireClientRepository, ISingletonDependency
    {
        public Task<FireClient> GetAsync(string deviceNo) => Task.FromResult(Find(c => c.DeviceNo == deviceNo));
    }

    public class FireClientNodeRepository : List<FireClientNode>, IFireClientNodeRepository, ISingletonDependency
    {
        public Task<FireClientNode> GetAsync(Guid clientId, string nodeNo) => Task.FromResult(Find(n => n.ClientId == clientId && n.NodeNo == nodeNo));
    }
}

namespace Zalvotia.Ics.SmartVoice
{
    public class SmartVoiceService : List<string>, ISmartVoiceService, ISingletonDependency
    {
        public Task SendAsync(string tel, int repeat, int interval)
        {
            Add($"{tel},{repeat},{interval}");
            Console.WriteLine($"Voice call to {tel}, {repeat} times, interval {interval}");
            return Task.CompletedTask;
        }
    }
}
