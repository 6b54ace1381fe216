/*
 * Checks that SnippetCollection loads the snippets of one category, and that CategoryCollection
 * loads the categories matching a DBOperativeCollection filter. Each item comes back already
 * loaded from its stored row.
 */
using Welririx.Core.Data;

namespace Welririx.Core.Snippets.Tests
{
	public class CollectionTests : DatabaseTest
	{
		[Fact]
		public void ACategoryListsItsOwnSnippets()
		{
			Category tools = StoredCategory("Tools");
			Category languages = StoredCategory("Languages");
			StoredSnippet("Hammer", tools);
			StoredSnippet("Hello", languages);
			StoredSnippet("Saw", tools);

			// Only the two snippets of Tools come back, ordered by their keys 1 and 3, and Hello
			// from the other category is left out. Each item is already loaded and clean, with
			// Code filled in.
			var snippets = new SnippetCollection();
			Assert.True(snippets.Load(tools).IsSuccess);
			Assert.Equal(2, snippets.Count);
			Assert.Equal(new[] { "Hammer", "Saw" }, snippets.Cast<Snippet>().Select(s => s.Name));
			Assert.Equal(new[] { 1, 3 }, snippets.Cast<Snippet>().Select(s => s.SnippetKey));
			var saw = (Snippet)snippets[1];
			Assert.True(saw.IsLoaded);
			Assert.False(saw.IsDirty("NAME"));
			Assert.Equal("Saw();", saw.Code);

			// A null category fails with code 21. A stored category with no snippets, or a
			// category that was never stored, loads successfully into an empty collection.
			Result noCategory = snippets.Load(null);
			Assert.Equal(21L, noCategory[0].Code);
			Assert.False(noCategory.IsSuccess);

			Assert.True(snippets.Load(StoredCategory("Empty")).IsSuccess);
			Assert.Equal(0, snippets.Count);
			Assert.True(snippets.Load(new Category { Name = "Unstored" }).IsSuccess);
			Assert.Equal(0, snippets.Count);
		}

		[Fact]
		public void ACategoryCollectionListsSubCategories()
		{
			Category languages = StoredCategory("Languages");
			StoredCategory("C#", languages);
			StoredCategory("Tools");
			StoredCategory("F#", languages);

			var subCategories = new CategoryCollection();
			// The filter names the product family, the table and column Category.ParentCategory,
			// and the key to match, so only the two children of Languages come back.
			var operatives = new DBOperativeCollection { new IDOperativeByCommonID("Core.Snippets", "Category.ParentCategory", languages.CategoryKey) };
			Assert.True(subCategories.Load(operatives).IsSuccess);
			Assert.Equal(new[] { "C#", "F#" }, subCategories.Cast<Category>().Select(c => c.Name));
			Assert.Equal("Languages", ((Category)subCategories[0]).ParentCategory.Name);

			// A filter on a column of the Snippet table makes the CategoryCollection load fail.
			var wrongTable = new DBOperativeCollection { new IDOperativeByCommonID("Core.Snippets", "Snippet.Category", 1) };
			Assert.False(subCategories.Load(wrongTable).IsSuccess);
		}
	}
}
