/*
 * Checks column access by name on Category and Snippet without touching the database. Also checks
 * the schema tables and foreign-key relations that both types describe, and how Result combines
 * its entries. AssertFieldAccess runs the same checks on either component through the shared
 * Component base and its PropertyChanged event.
 */
using System.ComponentModel;
using Welririx.Core.Data;

namespace Welririx.Core.Snippets.Tests
{
	public class FieldAccessTests
	{
		private static void AssertFieldAccess(Welririx.Core.Business.Component component)
		{
			// PropertyChanged must fire exactly once, with the column name, for the one successful
			// set. The rejected sets below must add no events.
			var changed = new List<string>();
			((INotifyPropertyChanged)component).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			Assert.True(component.SetDataValue("NAME", "Tools").IsSuccess);
			Assert.Equal("Tools", component.GetDataValue("NAME"));
			Assert.True(component.IsDirty("NAME"));
			Assert.False(component.IsNull("NAME"));
			Assert.Equal(new[] { "NAME" }, changed);

			// An int given for the text column NAME is rejected with code 28011 and a message
			// naming the column, and the old value is kept. An unknown column also fails, and it
			// reads as null.
			Result wrongType = component.SetDataValue("NAME", 5);
			Assert.False(wrongType.IsSuccess);
			Assert.Equal(28011L, wrongType[0].Code);
			Assert.Contains("NAME", wrongType[0].Message);
			Assert.Equal("Tools", component.GetDataValue("NAME"));

			Assert.False(component.SetDataValue("NOSUCHCOLUMN", 1).IsSuccess);
			Assert.Null(component.GetDataValue("NOSUCHCOLUMN"));
		}

		[Fact]
		public void CategoryFieldsAreSetAndReadByColumnName()
		{
			AssertFieldAccess(new Category());
		}

		[Fact]
		public void SnippetRejectsAValueOfTheWrongTypeAsAnError()
		{
			AssertFieldAccess(new Snippet());
		}

		[Fact]
		public void EmptyValuesMarkAColumnNull()
		{
			// Empty text and a zero key both count as null, as does DateTime.MinValue in a date
			// column. CATEGORYKEY reads as not null while it is 4 and turns null again when set
			// back to 0.
			var category = new Category { Description = "text" };
			Assert.False(category.IsNull("DESCRIPTION"));
			category.Description = "";
			category.CategoryKey = 4;
			Assert.False(category.IsNull("CATEGORYKEY"));
			category.CategoryKey = 0;
			Assert.True(category.IsNull("DESCRIPTION"));
			Assert.True(category.IsNull("CATEGORYKEY"));
			Assert.True(category.SetDataValue("ADDDTTM", DateTime.MinValue).IsSuccess);
			Assert.True(category.IsNull("ADDDTTM"));
		}

		[Fact]
		public void SchemaTablesDescribeTheirTables()
		{
			CategoryBase.GetSchemaTable(out SchemaTable category);
			SnippetBase.GetSchemaTable(out SchemaTable snippet);
			Assert.Equal("CATEGORY", category.Name);
			Assert.Equal(new[] { "CATEGORYKEY" }, category.PrimaryKeyColl);
			// CATEGORYKEY names ZEQ_CATEGORY as its RefTable; the storage tests count rows in that
			// table as keys that have been taken.
			Assert.Equal("ZEQ_CATEGORY", category.Columns["CATEGORYKEY"].RefTable);
			Assert.Equal("I", category.Columns["PARENTCATKEY"].DataType);
			Assert.Equal("SNIPPET", snippet.Name);
			Assert.Equal(new[] { "SNIPPETKEY" }, snippet.PrimaryKeyColl);
			Assert.Equal("N", snippet.Columns["CODE"].DataType);
			Assert.Equal("T", snippet.Columns["ADDDTTM"].DataType);
			Assert.Equal(9, snippet.Columns.Count);

			var relations = new RelationPool();
			// Filling the pool twice still leaves exactly two relations, so a second call on the
			// same pool adds no duplicate keys.
			for (int i = 0; i < 2; i++)
			{
				CategoryBase.GetFKRelationships(ref relations);
				SnippetBase.GetFKRelationships(ref relations);
			}
			Assert.Equal(new[] { "FK_CATEGORY_PARENTCAT1", "FK_SNIPPET_CATEGORY1" }, relations.Keys.OrderBy(k => k));
			// The snippet relation runs from the CATEGORY table with CATEGORYKEY as its ToKey.
			var snippetCategory = (CRelation)relations["FK_SNIPPET_CATEGORY1"];
			Assert.Equal("CATEGORY", snippetCategory.FromKey);
			Assert.Equal("CATEGORYKEY", snippetCategory.ToKey);
		}

		[Fact]
		public void ResultsCombineTheirRealEntries()
		{
			// Two success entries combine into a single success entry with code 0. Adding a
			// warning drops the success entry, so the warning, code 7, comes first and the result
			// still succeeds.
			Result success = Result.Success.Add(Result.Success);
			Assert.True(success.IsSuccess);
			Assert.Equal(0L, success[0].Code);

			Result warned = Result.Success.Add(new Result(7L, ResultSeverity.Warning, "warned"));
			Assert.True(warned.IsSuccess);
			Assert.Equal(7L, warned[0].Code);

			// The error makes the combination fail and follows the warning as entry 1. Warned
			// itself is unchanged, because Add returns a new Result.
			Result failed = warned.Add(new Result(9L, ResultSeverity.Error, "failed"));
			Assert.False(failed.IsSuccess);
			Assert.Equal(7L, failed[0].Code);
			Assert.Equal(9L, failed[1].Code);
			Assert.True(warned.IsSuccess);
		}
	}
}
