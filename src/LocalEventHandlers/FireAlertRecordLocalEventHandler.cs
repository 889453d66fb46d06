/*
 * Places a voice call when a fire alert record is created, if its device and node allow it. The
 * handler looks up the client by the alert's device number, then the client's node by node number.
 * It splits the client's VoiceNo into phone, repeat and interval, and passes them to the smart
 * voice service.
 */
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Records;
using Zalvotia.Ics.SmartVoice;
using System;
using Volo.Abp.Data;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities.Events;
using Volo.Abp.EventBus;
using Volo.Abp.MultiTenancy;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Fire.LocalEventHandlers
{
    public class FireAlertRecordLocalEventHandler : ILocalEventHandler<EntityCreatedEventData<FireAlertRecord>>, ITransientDependency
    {
        private readonly IDataFilter _dataFilter;
        private readonly ISmartVoiceService _smartVoiceService;
        private readonly IFireClientRepository _clientRepository;
        private readonly IFireClientNodeRepository _clientNodeRepository;
        public FireAlertRecordLocalEventHandler(IDataFilter dataFilter, ISmartVoiceService smartVoiceService
            , IFireClientRepository clientRepository, IFireClientNodeRepository clientNodeRepository)
        {
            _dataFilter = dataFilter;
            _smartVoiceService = smartVoiceService;
            _clientRepository = clientRepository;
            _clientNodeRepository = clientNodeRepository;
        }
        public async Task HandleEventAsync(EntityCreatedEventData<FireAlertRecord> eventData)
        {
            var entity = eventData.Entity;
            // Turning off the multi-tenant filter lets both lookups match clients and nodes of any
            // tenant, not only the current one.
            using (_dataFilter.Disable<IMultiTenant>())
            {
                var client = await _clientRepository.GetAsync(entity.DeviceNo);
                // A client with no VoiceNo has no voice call set up, so nothing is sent.
                if (client != null && !string.IsNullOrEmpty(client.VoiceNo))
                {
                    var node = await _clientNodeRepository.GetAsync(client.Id, entity.NodeNo);
                    // A missing node, or one with DisableVoice set, stops the call.
                    if (node != null && node.DisableVoice == false)
                    {
                        // For example, "A,3,60" gives phone "A", repeat 3 and interval 60.
                        var arr = client.VoiceNo.Split(',');
                        // VoiceNo needs at least three comma-separated fields, and any fields
                        // after the third are ignored.
                        if (arr != null && arr.Length > 2)
                        {
                            string tel = arr[0];
                            // A non-numeric repeat or interval field means no call.
                            if (int.TryParse(arr[1], out int repeat) && int.TryParse(arr[2], out int interval))
                                await _smartVoiceService.SendAsync(tel, repeat, interval);
                        }
                    }
                }
            }            
        }
    }
}
