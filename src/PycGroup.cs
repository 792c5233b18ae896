/*
 * Audited, soft-deletable entity in table Pyc_Group that names a group, describes it and owns its
 * chapters through the Chapters collection.
 */
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.Pyc.Core
{
    [Table("Pyc_Group")]
    public class PycGroup : FullAuditedEntity<long>, IMayHaveTenant
    {
        /// <summary>
        /// Null marks a host-level group rather than a tenant's.
        /// </summary>
        public virtual int? TenantId { get; set; }

        [Required]
        [MaxLength(215)]
        public string Name { get; set; }

        [MaxLength(256)]
        public virtual string Description { get; set; }

        public virtual ICollection<PycChapter> Chapters { get; set; }
    }
}
