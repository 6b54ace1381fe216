using Welririx.Core.Data.DataAccess;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Core.Snippets.Tests
{
	/// <summary>
	/// Each test class deriving from this one runs every test on a new database file made from the
	/// schema file shipped beside the library.
	/// </summary>
	public abstract class DatabaseTest
	{
		protected DatabaseTest()
		{
			DataFactory.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "snippets-" + Guid.NewGuid().ToString("N") + ".db");
			Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Snippets.sql")));
		}

		protected static long Execute(string sql)
		{
			using var connection = DataFactory.CreateConnection();
			using var command = connection.CreateCommand();
			command.CommandText = sql;
			return Convert.ToInt64(command.ExecuteScalar() ?? 0L);
		}

		protected static Category StoredCategory(string name, ICategory parent = null)
		{
			var category = new Category { Name = name, ParentCategory = parent };
			Assert.True(category.Add().IsSuccess);
			return category;
		}

		protected static Snippet StoredSnippet(string name, ICategory category)
		{
			var snippet = new Snippet { Name = name, Code = name + "();", Category = category };
			Assert.True(snippet.Add().IsSuccess);
			return snippet;
		}
	}
}
