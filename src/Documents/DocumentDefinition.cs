/*
 * Entity keyed by a long Id inherited from Entity<long>; chapters reference it twice.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Documents
{
    public class DocumentDefinition : Entity<long>
    {
    }
}
