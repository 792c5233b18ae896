/*
 * Audited record in table Pyc_UserChapter of one user's standing on one chapter and document
 * definition. It holds the document status, the user's tests and a flag for test completion.
 */
using Abp.Domain.Entities.Auditing;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Peltafen.Compliance.Documents;

namespace Peltafen.Compliance.Pyc.Core
{
    [Table("Pyc_UserChapter")]
    public class PycUserChapter : FullAuditedEntity<long>
    {
        public virtual long PycChapterId { get; set; }

        public virtual long DocumentDefinitionId { get; set; }

        public virtual long UserId { get; set; }

        public virtual DocumentStatus DocumentStatus { get; set; }

        public virtual ICollection<UserTest> UserTests { get; set; }

        public virtual bool CompleteTest { get; set; }
    }
}
