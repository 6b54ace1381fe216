using Welririx.Core.Business;

namespace Welririx.Core.Snippets
{
	/// <summary>
	/// A category as the components that refer to it see it.
	/// </summary>
	public interface ICategoryBase : IComponent, IReadOnlyComponent
	{
		int CategoryKey { get; set; }

		string Name { get; }
	}

	public interface ICategory : ICategoryBase
	{
	}

	public interface ICategoryCollectionBase
	{
	}

	public interface ICategoryCollection : ICategoryCollectionBase
	{
	}

	public interface ISnippetBase
	{
	}

	public interface ISnippet : ISnippetBase
	{
	}

	public interface ISnippetCollectionBase
	{
	}

	public interface ISnippetCollection : ISnippetCollectionBase
	{
	}
}
