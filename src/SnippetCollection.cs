using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Logging;
namespace Welririx.Core.Snippets
{
    /// <summary>
    /// Component SnippetCollection.  Inherits from generated component SnippetCollectionBase.
    /// </summary>
    [Serializable()]
    public class SnippetCollection : SnippetCollectionBase, ISnippetCollection
    {
        /// <summary>
        /// Returns an instance of class SnippetCollection.
        /// </summary>
        public SnippetCollection() : base() {}

        /// <summary>
        /// Returns an instance of class SnippetCollection.
        /// </summary>
        /// <exclude />
        public SnippetCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) {} 
		
		
	    /// <summary>
        /// Loads the snippets that belong to the specified category.
        /// </summary>
        /// <param name="category">Category instance to use for Load constraint</param>
        /// <exception cref="Welririx.Core.Logging.LogException">An unrecoverable error occurred.</exception>
        public Result Load(ICategory category)
        {
           Result oResult = Result.Success;
            if (category != null)
            {
                DBOperativeCollection oIDCollection = new DBOperativeCollection();
                 oIDCollection.Add(new IDOperativeByCommonID("Core.Snippets", "Snippet.Category", category.CategoryKey));
                 oResult = base.Load(oIDCollection);
            }
            else
            {
               // A null category gives an error result instead of an exception, and no load is
               // attempted.
               oResult = new Result(21L, ResultSeverity.Error, "Category required");
            }
            // On success the result comes from base.Load, so an empty match is reported however
            // base.Load reports it.
            return oResult;
        }
    }
}
