// Does the host's part: starts the module, stores a client and its node, raises the alert.
#:project src/Zalvotia.Ics.Fire.csproj
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Events;
using Zalvotia.Ics.Fire;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.LocalEventHandlers;
using Zalvotia.Ics.Fire.Records;

// The using declaration disposes the application, and with it the service provider, when the
// top-level code ends.
using var app = AbpApplicationFactory.Create<IcsFireSmartVoiceModule>();
app.Initialize();
var services = app.ServiceProvider;
// args[0] is the device number and args[1] the voice number; args[3] is read below, so fewer than
// four arguments throw.
var client = new FireClient(Guid.NewGuid(), args[0], args[1]);
services.GetRequiredService<FireClientRepository>().Add(client);
// The node number is args[2]; voice is disabled whenever a fifth argument exists, whatever its
// value.
services.GetRequiredService<FireClientNodeRepository>().Add(new FireClientNode(client.Id, args[2], args.Length > 4));
// The alert reuses args[0], so its device number matches the stored client.
await services.GetRequiredService<FireAlertRecordLocalEventHandler>()
    .HandleEventAsync(new EntityCreatedEventData<FireAlertRecord>(new FireAlertRecord(args[0], args[3])));
