/*
 * Entity keyed by a long Id; each chapter points to one through DocumentType.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Documents
{
    public class DocumentType : Entity<long>
    {
    }
}
