/*
 * Sets up the database, then stores and loads components; each step returns a Result that Check
 * turns into an exception, so the run stops at the first refused step, while the nameless
 * snippet's Result is printed instead.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.DataAccess;
using Welririx.Core.Snippets;

// Makes a new database file from the schema shipped beside the library, stores two categories and
// two snippets, and reads them back.
string path = Path.GetFullPath(args.Length > 0 ? args[0] : "snippets.db");
// Removing any earlier file lets the schema script run on an empty database; File.Delete does not
// throw when the file is absent.
File.Delete(path);
// The connection string is static and read by every connection the components open, so it must be
// set before any Add or Load.
DataFactory.ConnectionString = "Data Source=" + path;
using (var connection = DataFactory.CreateConnection())
using (var command = connection.CreateCommand())
{
	command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Snippets.sql"));
	command.ExecuteNonQuery();
}
Console.WriteLine("Database: " + path);

var languages = new Category { Name = "Languages", ProductFamily = "Core.Snippets" };
Check(languages.Add());
var csharp = new Category { Name = "C#", Description = "C# snippets", ParentCategory = languages };
Check(csharp.Add());
Check(new Snippet { Name = "Hello", Code = "Console.WriteLine(\"Hello\");", Category = csharp }.Add());
Check(new Snippet { Name = "Loop", Code = "for (int i = 0; i < 3; i++) { }", Category = csharp }.Add());

var snippets = new SnippetCollection();
Check(snippets.Load(csharp));
Console.WriteLine("Snippets of " + csharp.Name + ":");
foreach (Snippet snippet in snippets)
	Console.WriteLine("  " + snippet.SnippetKey + " " + snippet.Name + ": " + snippet.Code);

var subCategories = new CategoryCollection();
// The operative matches rows whose ParentCategory column holds the key languages got from Add, so
// it must run after that Add.
Check(subCategories.Load(new DBOperativeCollection { new IDOperativeByCommonID("Core.Snippets", "Category.ParentCategory", languages.CategoryKey) }));
Console.WriteLine("Sub-categories of " + languages.Name + ":");
foreach (Category category in subCategories)
	Console.WriteLine("  " + category.CategoryKey + " " + category.Name + " (parent " + category.ParentCategory.Name + ")");

Result unnamed = new Snippet { Code = "// no name", Category = csharp }.Add();
Console.WriteLine("Adding a snippet with no name: " + (unnamed.IsSuccess ? "stored" : unnamed[0].Code + " " + unnamed[0].Message));

static void Check(Result result)
{
	if (!result.IsSuccess)
		throw new InvalidOperationException(result[0].Code + " " + result[0].Message);
}
