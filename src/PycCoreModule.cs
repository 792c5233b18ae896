/*
 * ABP module for Pyc core, loaded after ComplianceCoreSharedModule. It sets auditing and feature
 * configuration first, then registers this assembly's services by convention.
 */
using Abp.Modules;
using Abp.Reflection.Extensions;

namespace Peltafen.Compliance.Pyc.Core
{
    [DependsOn(typeof(ComplianceCoreSharedModule))]
    public class PycCoreModule : AbpModule
    {
        public override void PreInitialize()
        {
            Configuration.Auditing.IsEnabledForAnonymousUsers = true;
            // Added during PreInitialize so the provider exists before features are defined.
            Configuration.Features.Providers.Add<PycFeactureProvider>();
        }

        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(typeof(PycCoreModule).GetAssembly());
        }
    }
}
