/*
 * Entity keyed by a long Id; a user chapter holds a collection of these.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Documents
{
    public class UserTest : Entity<long>
    {
    }
}
