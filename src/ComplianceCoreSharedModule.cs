/*
 * ABP module with no members; the core tests expect it to load before PycCoreModule.
 */
using Abp.Modules;

namespace Peltafen.Compliance
{
    public class ComplianceCoreSharedModule : AbpModule
    {
    }
}
