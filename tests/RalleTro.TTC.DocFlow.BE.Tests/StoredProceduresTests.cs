/*
 * Integration tests that run the document category and type procedures of
 * StoredProceduresCallersDataContext against a PostgreSQL database. TtcCommonDatabase is an xUnit
 * class fixture, built once for the test class. It empties both tables, then inserts two
 * categories and seven types covering browsable, hidden, deleted and uncategorized cases. Each
 * test opens its own context through NewContext and compares names and ids in the order they are
 * returned.
 */
using System;
using System.Linq;
using Npgsql;
using SqlServerStandIn;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    /// <summary>
    /// Fills the ttc_common database that stubs/start-postgres.sh started with a known set of rows.
    /// </summary>
    public sealed class TtcCommonDatabase
    {
        /// <summary>
        /// The TTC_COMMON_CONNECTION environment variable overrides the local default connection
        /// string.
        /// </summary>
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("TTC_COMMON_CONNECTION")
            ?? "Host=127.0.0.1;Port=55432;Username=postgres;Database=ttc_common";

        /// <summary>
        /// Category ids are new for each fixture, so tests compare against these fields rather than
        /// fixed values.
        /// </summary>
        public readonly Guid Forms = Guid.NewGuid();
        public readonly Guid Letters = Guid.NewGuid();

        public TtcCommonDatabase()
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                // Both tables are emptied so that only the rows inserted below exist when the
                // tests run.
                Execute(connection, "DELETE FROM dbo.document_type; DELETE FROM dbo.document_category;");
                Execute(connection, "INSERT INTO dbo.document_category (id, name) VALUES (@id, @name)", "id", Letters, "name", "Письма");
                Execute(connection, "INSERT INTO dbo.document_category (id, name) VALUES (@id, @name)", "id", Forms, "name", "Отчеты");
                // The Forms category gets two browsable live types, one hidden type and one
                // deleted type. Together they separate browsable filtering from the exclusion of
                // deleted rows.
                AddType(connection, "Декларация", true, Forms, false);
                AddType(connection, "Баланс", true, Forms, false);
                AddType(connection, "Служебная форма", false, Forms, false);
                AddType(connection, "Удаленная форма", true, Forms, true);
                AddType(connection, "Письмо", true, Letters, false);
                // Two types have no category, one browsable and one hidden, for the null-category
                // test.
                AddType(connection, "Без категории", true, null, false);
                AddType(connection, "Скрытая без категории", false, null, false);
            }
        }

        /// <summary>
        /// Each call builds a new context over a SqlServerStandInConnection made from the same
        /// connection string. The caller disposes it.
        /// </summary>
        public StoredProceduresCallersDataContext NewContext()
        {
            return new StoredProceduresCallersDataContext(new SqlServerStandInConnection(ConnectionString));
        }

        private static void AddType(NpgsqlConnection connection, string name, bool browsable, Guid? category, bool deleted)
        {
            Execute(connection, "INSERT INTO dbo.document_type (id, name, browsable, document_category_id, deleted) " +
                                "VALUES (@id, @name, @browsable, @category, @deleted)",
                "id", Guid.NewGuid(), "name", name, "browsable", browsable, "category", (object)category ?? DBNull.Value,
                "deleted", deleted);
        }

        private static void Execute(NpgsqlConnection connection, string sql, params object[] namesAndValues)
        {
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                }
                command.ExecuteNonQuery();
            }
        }
    }

    public class StoredProceduresTests : IClassFixture<TtcCommonDatabase>
    {
        private readonly TtcCommonDatabase _database;

        public StoredProceduresTests(TtcCommonDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void CategoriesAreListedWithTheirDocumentTypes()
        {
            using (var context = _database.NewContext())
            {
                // Categories come back ordered by name, not by insertion order (Letters was
                // inserted first), and the ids follow that same order.
                var categories = context.p_document_category_select_all().ToList();

                Assert.Equal(new[] { "Отчеты", "Письма" }, categories.Select(c => c.name));
                Assert.Equal(new[] { _database.Forms, _database.Letters }, categories.Select(c => c.id));
                // Types for a category are also ordered by name and leave out both the hidden and
                // the deleted ones.
                Assert.Equal(new[] { "Баланс", "Декларация" },
                    context.p_document_type_select_by_category_id(_database.Forms).Select(t => t.name));
                Assert.Equal(new[] { "Письмо" },
                    context.p_document_type_select_by_category_id(_database.Letters).Select(t => t.name));
            }
        }

        [Fact]
        public void BrowsableOnlyLeavesOutHiddenTypesAndDeletedOnesAreNeverReturned()
        {
            using (var context = _database.NewContext())
            {
                // Passing true drops the hidden form, while false and null both include it. The
                // deleted form is missing in all three results.
                Assert.Equal(new[] { "Баланс", "Декларация" },
                    context.GetAllDocumentTypesByCategoryId(true, _database.Forms).Select(t => t.name));
                Assert.Equal(new[] { "Баланс", "Декларация", "Служебная форма" },
                    context.GetAllDocumentTypesByCategoryId(false, _database.Forms).Select(t => t.name));
                Assert.Equal(new[] { "Баланс", "Декларация", "Служебная форма" },
                    context.GetAllDocumentTypesByCategoryId(null, _database.Forms).Select(t => t.name));
            }
        }

        [Fact]
        public void ANullCategorySelectsTheTypesWithoutOne()
        {
            using (var context = _database.NewContext())
            {
                // A null category id matches types with no category. The plain procedure returns
                // only the browsable one, while GetAllDocumentTypesByCategoryId(false, null) also
                // returns the hidden one.
                Assert.Equal(new[] { "Без категории" }, context.p_document_type_select_by_category_id(null).Select(t => t.name));
                Assert.Equal(new[] { "Без категории", "Скрытая без категории" },
                    context.GetAllDocumentTypesByCategoryId(false, null).Select(t => t.name));
            }
        }
    }
}
