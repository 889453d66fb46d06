/*
 * ABP module class with an empty body, so it adds no configuration.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Fire;

public class FireDomainModule : AbpModule
{
}
