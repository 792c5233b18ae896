/*
 * Starts the ABP module graph rooted at PycCoreModule and prints what startup produced: each
 * loaded module's type name, whether auditing covers anonymous users, and each registered feature
 * provider's type name.
 */
using System;
using Abp;
using Abp.Configuration.Startup;
using Abp.Modules;
using Peltafen.Compliance.Pyc.Core;

namespace Peltafen.Compliance.Pyc.Example
{
    public class Program
    {
        public static void Main()
        {
            using (var bootstrapper = AbpBootstrapper.Create<PycCoreModule>())
            {
                // Initialize runs the modules' startup steps, so the configuration and module list
                // resolved below hold what those modules set.
                bootstrapper.Initialize();
                var configuration = bootstrapper.IocManager.Resolve<IAbpStartupConfiguration>();
                foreach (var module in bootstrapper.IocManager.Resolve<IAbpModuleManager>().Modules)
                {
                    Console.WriteLine("Module: " + module.Type.Name);
                }

                Console.WriteLine("Auditing for anonymous users: " + configuration.Auditing.IsEnabledForAnonymousUsers);
                foreach (var provider in configuration.Features.Providers)
                {
                    Console.WriteLine("Feature provider: " + provider.Name);
                }
            }
        }
    }
}
