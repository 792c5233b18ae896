/*
 * Boots PycCoreModule through the ABP integrated test base and checks startup. It expects module
 * load order, anonymous auditing, PycFeactureProvider as both a provider type and a container
 * registration, and no defined features.
 */
using System.Linq;
using Abp.Application.Features;
using Abp.Configuration.Startup;
using Abp.Modules;
using Abp.TestBase;
using Xunit;

namespace Peltafen.Compliance.Pyc.Core.Tests
{
    public class PycCoreModuleTests : AbpIntegratedTestBase<PycCoreModule>
    {
        [Fact]
        public void Starts_after_shared_module_with_anonymous_auditing_and_feature_provider()
        {
            var modules = Resolve<IAbpModuleManager>().Modules.Select(m => m.Type).ToList();
            // The range 0 to core index minus one needs the shared module present and earlier:
            // with core at 3, shared must be 0 to 2, and an absent module's -1 fails.
            Assert.InRange(modules.IndexOf(typeof(ComplianceCoreSharedModule)), 0, modules.IndexOf(typeof(PycCoreModule)) - 1);

            var configuration = Resolve<IAbpStartupConfiguration>();
            Assert.True(configuration.Auditing.IsEnabledForAnonymousUsers);
            Assert.Contains(typeof(PycFeactureProvider), configuration.Features.Providers);
            Assert.Empty(Resolve<IFeatureManager>().GetAll());
            Assert.True(LocalIocManager.IsRegistered<PycFeactureProvider>());
        }
    }
}
