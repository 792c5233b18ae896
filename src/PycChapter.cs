/*
 * Audited, soft-deletable entity in table Pyc_Chapter that ties a chapter to its group by
 * PycGroupId. It also links the chapter to two document definitions, the actual one and the
 * published one, and to a document type. Per-user records hang off
 * UserPublishedChapterRelationship.
 */
using Abp.Domain.Entities.Auditing;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Peltafen.Compliance.Documents;

namespace Peltafen.Compliance.Pyc.Core
{
    [Table("Pyc_Chapter")]
    public class PycChapter : FullAuditedEntity<long>
    {
        [Required]
        public virtual long PycGroupId { get; set; }

        public virtual DocumentDefinition ActualDocumentDefinition { get; set; }

        public virtual DocumentDefinition PublishedDocumentDefinition { get; set; }

        public virtual ICollection<PycUserChapter> UserPublishedChapterRelationship { get; set; }

        /// <summary>
        /// The document type's key is held in a column named TypeId.
        /// </summary>
        [ForeignKey("TypeId")]
        public virtual DocumentType DocumentType { get; set; }

        public virtual int ChapterSequence { get; set; }

        public virtual int UsersWhoConfirmedReading { get; }
    }
}
