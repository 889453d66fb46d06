/*
 * ABP module class with an empty body; it configures nothing itself.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SmartVoice;

public class IcsSmartVoiceModule : AbpModule
{
}
