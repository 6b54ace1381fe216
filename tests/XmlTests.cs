/*
 * Round-trips Snippet and Category through XmlSerializer while the database path cannot be opened.
 * This shows that the key and column values set in memory survive serialization and reading back
 * without any database access.
 */
using System.Xml.Serialization;
using Welririx.Core.Data.DataAccess;

namespace Welririx.Core.Snippets.Tests
{
	public class XmlTests
	{
		private static T RoundTrip<T>(T component)
		{
			var serializer = new XmlSerializer(typeof(T));
			var writer = new StringWriter();
			serializer.Serialize(writer, component);
			return (T)serializer.Deserialize(new StringReader(writer.ToString()));
		}

		[Fact]
		public void ComponentsReadBackFromXmlWithoutTheDatabase()
		{
			// The directory named by a new Guid does not exist, so any database access would fail.
			DataFactory.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "none.db");
			var added = new DateTime(2026, 12, 13, 10, 30, 15, DateTimeKind.Utc);
			// Code holds XML markup characters, to check that they are escaped and restored.
			// Columns never set, such as MODBY and MODDTTM, must still read as null after the
			// round trip.
			var snippet = new Snippet { Name = "Hello", Code = "<b>&</b>", Description = "Greets" };
			snippet.SetDataValue("CATEGORY", 3);
			snippet.SetDataValue("ADDDTTM", added);
			snippet.SnippetKey = 5;

			Snippet read = RoundTrip(snippet);
			Assert.Equal(5, read.SnippetKey);
			Assert.Equal("Hello", read.Name);
			Assert.Equal("<b>&</b>", read.Code);
			Assert.Equal("Greets", read.Description);
			Assert.Equal(3, read.GetDataValue("CATEGORY"));
			Assert.Equal(added, read.GetDataValue("ADDDTTM"));
			Assert.True(read.IsNull("MODBY"));
			Assert.True(read.IsNull("MODDTTM"));

			// Category is checked the same way, including PARENTCATKEY set directly by column name
			// and DESCRIPTION left null.
			var category = new Category { Name = "Tools", ProductFamily = "Core.Snippets" };
			category.SetDataValue("PARENTCATKEY", 2);
			category.CategoryKey = 4;
			Category readCategory = RoundTrip(category);
			Assert.Equal(4, readCategory.CategoryKey);
			Assert.Equal("Tools", readCategory.Name);
			Assert.Equal("Core.Snippets", readCategory.ProductFamily);
			Assert.Equal(2, readCategory.GetDataValue("PARENTCATKEY"));
			Assert.True(readCategory.IsNull("DESCRIPTION"));
		}
	}
}
