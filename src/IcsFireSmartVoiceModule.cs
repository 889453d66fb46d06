/*
 * Registers an ABP module that loads only after the fire domain and smart voice modules.
 */
using Zalvotia.Ics.Fire.LocalEventHandlers;
using Zalvotia.Ics.SmartVoice;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Fire;

[DependsOn(typeof(FireDomainModule))]
[DependsOn(typeof(IcsSmartVoiceModule))]
public class IcsFireSmartVoiceModule : AbpModule
{
    public IcsFireSmartVoiceModule()
    {
    }
}
