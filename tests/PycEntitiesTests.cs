/*
 * Checks the Pyc entity mappings against an in-memory SQLite database built from a test-only EF
 * Core context. Each test opens one connection and creates the schema, then works through contexts
 * sharing that connection. One test saves and reloads a group graph, comparing ids, table names
 * and a foreign key column; the other expects a nameless group to be refused.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.Documents;
using Xunit;

namespace Peltafen.Compliance.Pyc.Core.Tests
{
    public class PycEntitiesTests
    {
        /// <summary>
        /// Exposes only the three Pyc sets; the document entities join the model through these
        /// entities' navigations.
        /// </summary>
        private class PycDbContext : DbContext
        {
            public PycDbContext(SqliteConnection connection)
                : base(new DbContextOptionsBuilder().UseSqlite(connection).Options)
            {
            }

            public DbSet<PycGroup> PycGroups { get; set; }

            public DbSet<PycChapter> PycChapters { get; set; }

            public DbSet<PycUserChapter> PycUserChapters { get; set; }
        }

        /// <summary>
        /// The in-memory database lives only while this connection stays open, so it is returned
        /// open for the caller to dispose, and every context in a test must share it.
        /// </summary>
        private static SqliteConnection OpenDatabase()
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            using (var context = new PycDbContext(connection))
            {
                context.Database.EnsureCreated();
            }

            return connection;
        }

        [Fact]
        public void Group_chapter_and_user_chapter_round_trip_through_their_tables()
        {
            using (var connection = OpenDatabase())
            {
                var type = new DocumentType();
                // Kept in a variable so the Id that SaveChanges assigns can be compared after
                // reloading.
                var userChapter = new PycUserChapter { UserTests = new List<UserTest> { new UserTest() } };
                using (var context = new PycDbContext(connection))
                {
                    context.PycGroups.Add(new PycGroup
                    {
                        Name = "Safety",
                        Chapters = new List<PycChapter>
                        {
                            new PycChapter
                            {
                                DocumentType = type,
                                ActualDocumentDefinition = new DocumentDefinition(),
                                PublishedDocumentDefinition = new DocumentDefinition(),
                                UserPublishedChapterRelationship = new List<PycUserChapter> { userChapter }
                            }
                        }
                    });
                    context.SaveChanges();
                }

                // A fresh context starts with an empty change tracker, so the entities below are
                // read from the database.
                using (var context = new PycDbContext(connection))
                {
                    // Each Include restarts at Chapters because a ThenInclude chain follows one
                    // path; Single fails unless exactly one group with one chapter was stored.
                    var chapter = context.PycGroups
                        .Include(g => g.Chapters).ThenInclude(c => c.UserPublishedChapterRelationship).ThenInclude(u => u.UserTests)
                        .Include(g => g.Chapters).ThenInclude(c => c.DocumentType)
                        .Include(g => g.Chapters).ThenInclude(c => c.ActualDocumentDefinition)
                        .Include(g => g.Chapters).ThenInclude(c => c.PublishedDocumentDefinition)
                        .Single().Chapters.Single();
                    Assert.Equal(userChapter.Id, chapter.UserPublishedChapterRelationship.Single().Id);
                    Assert.Single(chapter.UserPublishedChapterRelationship.Single().UserTests);
                    Assert.Equal(type.Id, chapter.DocumentType.Id);
                    // Two separate DocumentDefinition instances become two rows, so differing ids
                    // show two distinct foreign keys.
                    Assert.NotEqual(chapter.ActualDocumentDefinition.Id, chapter.PublishedDocumentDefinition.Id);

                    var tables = new[] { typeof(PycGroup), typeof(PycChapter), typeof(PycUserChapter) }
                        .Select(t => context.Model.FindEntityType(t).GetTableName());
                    Assert.Equal(new[] { "Pyc_Group", "Pyc_Chapter", "Pyc_UserChapter" }, tables);
                    // The Value alias is the column name SqlQueryRaw reads for a scalar type; this
                    // pins the foreign key column as TypeId.
                    Assert.Equal(type.Id, context.Database.SqlQueryRaw<long>("SELECT TypeId AS Value FROM Pyc_Chapter").Single());
                }
            }
        }

        [Fact]
        public void Group_without_name_is_refused()
        {
            using (var connection = OpenDatabase())
            using (var context = new PycDbContext(connection))
            {
                context.PycGroups.Add(new PycGroup());
                // Name stays null, so the insert is expected to fail as a required column.
                Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            }
        }
    }
}
