/*
 * Tests Category storage against the fresh database that DatabaseTest builds for each test: Add,
 * loading on first read, Update and Delete. Each test checks the component's own state and also
 * counts rows with raw SQL through Execute. Keys are taken from ZEQ_CATEGORY, so several tests
 * compare that table's row count or highest key with CATEGORY to show that a failed Add uses up no
 * key. The last test breaks the database itself: reads are expected to throw LogException, while
 * Add still reports its failure through a Result.
 */
using Welririx.Core.Data.DataAccess;
using Welririx.Core.Logging;

namespace Welririx.Core.Snippets.Tests
{
	public class CategoryStorageTests : DatabaseTest
	{
		[Fact]
		public void AddStoresACategoryUnderTheNextKey()
		{
			// On a fresh database the first Add takes key 1, and the next one, made through
			// StoredCategory, takes key 2.
			var tools = new Category { Name = "Tools", Description = "Handy things", ProductFamily = "Core.Snippets" };
			Assert.True(tools.Add().IsSuccess);
			Assert.Equal(1, tools.CategoryKey);
			Assert.True(tools.IsLoaded);
			// After a successful Add the component counts as loaded and its columns are no longer
			// dirty. ADDDTTM has been filled in even though this code never sets it.
			Assert.False(tools.IsDirty("NAME"));
			Assert.NotEqual(DateTime.MinValue, tools.GetDataValue("ADDDTTM"));
			Assert.Equal(2, StoredCategory("Languages").CategoryKey);
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM CATEGORY WHERE CATEGORYKEY = 1 AND NAME = 'Tools' AND DESCRIPTION = 'Handy things' AND PRODFAM = 'Core.Snippets' AND PARENTCATKEY IS NULL AND ADDDTTM IS NOT NULL"));

			// Without a name, Add fails with code 9311000 before any key is taken. The key stays
			// 0, and CATEGORY and ZEQ_CATEGORY both keep their two rows.
			var unnamed = new Category { Description = "No name" };
			Result result = unnamed.Add();
			Assert.False(result.IsSuccess);
			Assert.Equal(9311000L, result[0].Code);
			Assert.Equal("Name is required for a Category.", result[0].Message);
			Assert.Equal(0, unnamed.CategoryKey);
			Assert.Equal(2L, Execute("SELECT COUNT(*) FROM CATEGORY"));
			Assert.Equal(2L, Execute("SELECT COUNT(*) FROM ZEQ_CATEGORY"));
		}

		[Fact]
		public void ReadingAValueLoadsTheStoredRecord()
		{
			StoredCategory("Tools");
			StoredCategory("Languages");

			// Setting only the key leaves the category unloaded. The first read of Name fetches
			// the stored row, which marks the category loaded and its columns clean.
			var languages = new Category { CategoryKey = 2 };
			Assert.False(languages.IsLoaded);
			Assert.Equal("Languages", languages.Name);
			Assert.True(languages.IsLoaded);
			Assert.False(languages.IsDirty("NAME"));
			Assert.NotEqual(DateTime.MinValue, languages.GetDataValue("ADDDTTM"));

			// For a key with no stored row, reading Name gives an empty string and leaves the
			// column null and the component unloaded. LoadByKey and CheckInDatabase both report
			// code 30 as their first entry.
			var missing = new Category { CategoryKey = 9 };
			Assert.Equal("", missing.Name);
			Assert.True(missing.IsNull("NAME"));
			Assert.False(missing.IsLoaded);
			Assert.Equal(30L, missing.LoadByKey()[0].Code);
			Assert.Equal(30L, missing.CheckInDatabase()[0].Code);
			Assert.True(languages.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void UpdateWritesTheChangedValues()
		{
			var tools = new Category { Name = "Tools", Description = "Old", ProductFamily = "Core.Snippets" };
			tools.Add();

			// This copy is made from the key alone, so setting Description first loads the stored
			// row. Update then writes the new Description, and Name and ProductFamily keep their
			// stored values.
			var loaded = new Category { CategoryKey = tools.CategoryKey };
			loaded.Description = "New";
			Assert.True(loaded.Update().IsSuccess);
			Assert.False(loaded.IsDirty("DESCRIPTION"));
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM CATEGORY WHERE NAME = 'Tools' AND DESCRIPTION = 'New' AND PRODFAM = 'Core.Snippets'"));

			// An empty name fails the same check as in Add, code 9311000, and the stored row keeps
			// its old name.
			loaded.Name = "";
			Result result = loaded.Update();
			Assert.Equal(9311000L, result[0].Code);
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM CATEGORY WHERE NAME = 'Tools'"));

			// Updating a key that has no stored row returns code 30 and inserts nothing.
			Assert.Equal(30L, new Category { CategoryKey = 5, Name = "Ghost" }.Update()[0].Code);
		}

		[Fact]
		public void DeleteRemovesTheStoredRecord()
		{
			Category tools = StoredCategory("Tools");
			Assert.True(tools.Delete().IsSuccess);
			Assert.Equal(0L, Execute("SELECT COUNT(*) FROM CATEGORY"));

			// Deleting the same key a second time finds no row and fails with code 30.
			Result again = new Category { CategoryKey = tools.CategoryKey }.Delete();
			Assert.False(again.IsSuccess);
			Assert.Equal(30L, again[0].Code);
		}

		[Fact]
		public void AFailedAddLeavesNoKeyBehind()
		{
			// Tools takes key 1 before the tables are dropped. The next Add then fails on the
			// missing CATEGORY table, and its key is reset to 0 with the CATEGORYKEY column null.
			// ZEQ_CATEGORY still has 1 as its highest key, so the failed Add left no key behind.
			StoredCategory("Tools");
			Execute("DROP TABLE SNIPPET; DROP TABLE CATEGORY");

			var languages = new Category { Name = "Languages" };
			Result result = languages.Add();
			Assert.False(result.IsSuccess);
			Assert.Contains("CATEGORY", result[0].Message);
			Assert.Equal(0, languages.CategoryKey);
			Assert.True(languages.IsNull("CATEGORYKEY"));
			Assert.Equal(1L, Execute("SELECT MAX(ZEQKEY) FROM ZEQ_CATEGORY"));
		}

		[Fact]
		public void AnUnreadableDatabaseThrowsLogException()
		{
			// With CATEGORY gone, the load behind the first read of Name throws LogException
			// instead of returning a Result.
			Execute("DROP TABLE SNIPPET; DROP TABLE CATEGORY");
			Assert.Throws<LogException>(() => new Category { CategoryKey = 1 }.Name);

			// The directory named by a new Guid does not exist, so the database cannot be opened.
			// LoadByKey throws LogException here, while Add reports its failure in the Result it
			// returns.
			DataFactory.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "none.db");
			Assert.Throws<LogException>(() => new Category { CategoryKey = 1 }.LoadByKey());
			Assert.False(new Category { Name = "Tools" }.Add().IsSuccess);
		}
	}
}
