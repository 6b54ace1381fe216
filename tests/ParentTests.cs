/*
 * Covers links between stored records. A category's parent is stored as PARENTCATKEY and loaded on
 * first use, and a snippet's required category is stored in its CATEGORY column. Also covers a
 * snippet's full store, load, update and delete cycle, and the validation codes both types return
 * before any key is taken. Finally it checks that an Add which throws from a PropertyChanged
 * handler is rolled back, and that a category still in use is not deleted.
 */
namespace Welririx.Core.Snippets.Tests
{
	public class ParentTests : DatabaseTest
	{
		[Fact]
		public void ACategoryStoresAndLoadsItsParent()
		{
			Category languages = StoredCategory("Languages");
			Category csharp = StoredCategory("C#", languages);
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM CATEGORY WHERE NAME = 'C#' AND PARENTCATKEY = " + languages.CategoryKey));

			// The parent comes back as an unloaded Category that holds only its key. Reading its
			// Name loads it.
			var loaded = new Category { CategoryKey = csharp.CategoryKey };
			ICategory parent = loaded.ParentCategory;
			Assert.Equal(languages.CategoryKey, parent.CategoryKey);
			Assert.False(parent.IsLoaded);
			Assert.Equal("Languages", parent.Name);
			Assert.True(parent.IsLoaded);

			// A null parent reads back as null and is stored as PARENTCATKEY NULL. Setting the
			// loaded copy's parent to null clears the column on Update.
			Category orphan = StoredCategory("Orphan", null);
			Assert.Null(orphan.ParentCategory);
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM CATEGORY WHERE NAME = 'Orphan' AND PARENTCATKEY IS NULL"));

			loaded.ParentCategory = null;
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM CATEGORY WHERE NAME = 'C#' AND PARENTCATKEY IS NULL"));

			// A parent key with no stored row fails with code 9311001 and takes no key, so
			// CATEGORY and ZEQ_CATEGORY both stay at three rows.
			var ghostChild = new Category { Name = "Ghost child", ParentCategory = new Category { CategoryKey = 42 } };
			Result result = ghostChild.Add();
			Assert.Equal(9311001L, result[0].Code);
			Assert.Equal("ParentCategory does not refer to a stored record.", result[0].Message);
			Assert.Equal(3L, Execute("SELECT COUNT(*) FROM CATEGORY"));
			Assert.Equal(3L, Execute("SELECT COUNT(*) FROM ZEQ_CATEGORY"));
		}

		[Fact]
		public void ASnippetIsStoredLoadedUpdatedAndDeleted()
		{
			// Tools takes category key 1, so C# gets key 2, which the snippet's CATEGORY column
			// must then hold.
			StoredCategory("Tools");
			Category csharp = StoredCategory("C#");
			var snippet = new Snippet { Name = "Hello", Code = "Console.WriteLine();", Description = "Greets", Category = csharp };
			Assert.True(snippet.Add().IsSuccess);
			Assert.Equal(1, snippet.SnippetKey);
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM SNIPPET WHERE SNIPPETKEY = 1 AND CATEGORY = 2"));

			var loaded = new Snippet { SnippetKey = 1 };
			Assert.Equal("Hello", loaded.Name);
			Assert.Equal("Console.WriteLine();", loaded.Code);
			Assert.Equal("Greets", loaded.Description);
			Assert.Equal(2, loaded.GetDataValue("CATEGORY"));
			Assert.Equal("C#", loaded.Category.Name);

			loaded.Code = "Console.WriteLine(\"Hello\");";
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal("Console.WriteLine(\"Hello\");", new Snippet { SnippetKey = 1 }.Code);

			Assert.True(loaded.Delete().IsSuccess);
			Assert.Equal(0L, Execute("SELECT COUNT(*) FROM SNIPPET"));
		}

		[Fact]
		public void ASnippetNeedsAStoredCategoryAndAName()
		{
			Category tools = StoredCategory("Tools");
			// With no category, Add returns 9315000. A category key with no stored row returns
			// 9315001, whether it comes from a Category object or is set directly in the CATEGORY
			// column.
			Assert.Equal(9315000L, new Snippet { Name = "No category" }.Add()[0].Code);
			Assert.Equal(9315001L, new Snippet { Name = "Ghost", Category = new Category { CategoryKey = 7 } }.Add()[0].Code);

			var unstoredKey = new Snippet { Name = "Ghost" };
			unstoredKey.SetDataValue("CATEGORY", 7);
			Assert.Equal(9315001L, unstoredKey.Add()[0].Code);

			// A missing name gives code 9315002. None of these failed Adds inserted a snippet or
			// used a key from ZEQ_SNIPPET.
			Result unnamed = new Snippet { Category = tools }.Add();
			Assert.Equal(9315002L, unnamed[0].Code);
			Assert.Equal("Name is required for a Snippet.", unnamed[0].Message);
			Assert.Equal(0L, Execute("SELECT COUNT(*) FROM SNIPPET"));
			Assert.Equal(0L, Execute("SELECT COUNT(*) FROM ZEQ_SNIPPET"));
		}

		[Fact]
		public void AnAddThatThrowsIsRolledBack()
		{
			Category tools = StoredCategory("Tools");
			var snippet = new Snippet { Name = "Hammer", Category = tools };
			// The handler is attached after the initializer has run, so it throws on the first
			// change event raised inside Add, and the exception escapes Add. The next stored
			// snippet still gets key 1, which shows that the failed Add's key was rolled back.
			snippet.PropertyChanged += (sender, e) => throw new InvalidOperationException(e.PropertyName);
			Assert.Throws<InvalidOperationException>(() => snippet.Add());
			Assert.Equal(1, StoredSnippet("Saw", tools).SnippetKey);

			var category = new Category { Name = "Languages" };
			category.PropertyChanged += (sender, e) => throw new InvalidOperationException(e.PropertyName);
			Assert.Throws<InvalidOperationException>(() => category.Add());
			// Tools holds category key 1, so C# getting key 2 shows that the failed Languages Add
			// left no key behind.
			Assert.Equal(2, StoredCategory("C#").CategoryKey);
		}

		[Fact]
		public void ACategoryInUseIsNotDeleted()
		{
			// A category that a snippet refers to cannot be deleted. The failure message comes
			// from the foreign key, and the row stays.
			Category tools = StoredCategory("Tools");
			StoredSnippet("Hammer", tools);
			Result result = tools.Delete();
			Assert.False(result.IsSuccess);
			Assert.Contains("FOREIGN KEY", result[0].Message);
			Assert.Equal(1L, Execute("SELECT COUNT(*) FROM CATEGORY"));
		}
	}
}
