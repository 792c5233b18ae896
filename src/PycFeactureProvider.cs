/*
 * Feature provider registered by PycCoreModule, whose SetFeatures adds no definitions.
 */
using Abp.Application.Features;

namespace Peltafen.Compliance.Pyc.Core
{
    public class PycFeactureProvider : FeatureProvider
    {
        public override void SetFeatures(IFeatureDefinitionContext context)
        {
        }
    }
}
