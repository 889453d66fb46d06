/*
 * Runs the host path once per case: it stores a client with device D1 and one node N1, raises an
 * alert for D1 on the chosen node, and compares the calls the voice service recorded. Each later
 * case changes exactly one input of the first; only the first, with voice enabled, a matching node
 * and a three-part numeric voice number, expects a call.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Events;
using Xunit;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Records;
using Zalvotia.Ics.SmartVoice;

namespace Zalvotia.Ics.Fire.LocalEventHandlers;

public class FireAlertRecordLocalEventHandlerTests
{
    [Theory]
    [InlineData("12345,3,60", false, "N1", "12345,3,60")]
    [InlineData("12345,3,60", true, "N1", "")]
    [InlineData("12345,3,60", false, "N2", "")]
    [InlineData("", false, "N1", "")]
    [InlineData("12345,3", false, "N1", "")]
    [InlineData("12345,x,60", false, "N1", "")]
    public async Task Created_alert_places_the_call_that_client_and_node_allow(string voiceNo, bool disableVoice, string alertNodeNo, string calls)
    {
        // A fresh application per case gives new singleton repositories and an empty call list.
        using var app = AbpApplicationFactory.Create<IcsFireSmartVoiceModule>();
        app.Initialize();
        var services = app.ServiceProvider;
        var client = new FireClient(Guid.NewGuid(), "D1", voiceNo);
        services.GetRequiredService<FireClientRepository>().Add(client);
        services.GetRequiredService<FireClientNodeRepository>().Add(new FireClientNode(client.Id, "N1", disableVoice));
        await services.GetRequiredService<FireAlertRecordLocalEventHandler>()
            .HandleEventAsync(new EntityCreatedEventData<FireAlertRecord>(new FireAlertRecord("D1", alertNodeNo)));
        // Each recorded call reads tel,repeat,interval; joining them with semicolons yields an
        // empty string when no call was placed.
        Assert.Equal(calls, string.Join(";", services.GetRequiredService<SmartVoiceService>()));
    }
}
