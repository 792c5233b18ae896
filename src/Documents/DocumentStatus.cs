/*
 * Document status enumeration; no named values are declared for it here.
 */
namespace Peltafen.Compliance.Documents
{
    public enum DocumentStatus
    {
    }
}
