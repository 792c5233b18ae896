/*
 * Shared constant naming the localization source used by Pyc code.
 */
namespace Peltafen.Compliance.Pyc.Core
{
    public class Consts
    {
        public const string LocalizationSourceName = "Pyc";
    }
}
