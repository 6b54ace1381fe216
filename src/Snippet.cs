using System;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Logging;

namespace Welririx.Core.Snippets
{
    /// <summary>
    /// Component Snippet.  
    /// Add, Update and Delete each wrap the matching internal call in a named transaction, so a
    /// failed write leaves no partial change in the store.
    /// </summary>
    [Serializable()]
    public class Snippet : SnippetBase, ISnippet
    {
       
        /// <summary>
        /// Returns a new instance of class Snippet
        /// </summary>
        /// <exclude />
        public Snippet() : base() {}
        /// <summary>
        /// Returns a new instance of class Snippet
        /// </summary>
        /// <exclude />
        public Snippet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) {} 
		
		
		/// <summary>
        /// Adds a new Snippet record to the underlying store.
        /// </summary>
        /// <exception cref="Welririx.Core.Logging.LogException">An unrecoverable error occurred.</exception>
        public override Welririx.Core.Result Add()
        {
            Result oResult = Result.Success;
            
            // The same transaction name is passed to begin, commit and roll back, so all three
            // calls refer to one transaction.
            this.BeginTransaction("SnippetAdd");
            try
            {
               // The outcome of AddInternal alone decides whether the transaction is committed or
               // rolled back; an exception rolls it back before it goes on to the caller.
               oResult = this.AddInternal();
            }
            catch
            {
               this.RollBackTransaction("SnippetAdd");
               throw;
            }
            if (oResult.IsSuccess)
            {
               this.CommitTransaction("SnippetAdd");
            }
            else
            {
               // Any result that is not a success, whatever its severity, undoes the add before
               // the result is returned to the caller.
               this.RollBackTransaction("SnippetAdd");
            }
            

            return oResult;
            
        }

        /// <summary>
        /// Updates current Snippet record in the underlying store.
        /// </summary>
        /// <exception cref="Welririx.Core.Logging.LogException">An unrecoverable error occurred.</exception>
        public override Result Update()
        {
            Result oResult = Result.Success;
            
            // Update uses the same pattern as Add under its own transaction name.
            this.BeginTransaction("SnippetUpdate");
            try
            {
               oResult = this.UpdateInternal();
            }
            catch
            {
               this.RollBackTransaction("SnippetUpdate");
               throw;
            }
            if (oResult.IsSuccess)
            {
               this.CommitTransaction("SnippetUpdate");

            }
            else
            {
               this.RollBackTransaction("SnippetUpdate");
            }
            


            return oResult;
            
			
        }

        /// <summary>
        /// Deletes current Snippet record in the underlying store.
        /// </summary>
        /// <exception cref="Welririx.Core.Logging.LogException">An unrecoverable error occurred.</exception>
        public override Result Delete()
        {

            Result oResult = Result.Success;            
            // Delete only removes the record for good when DeleteInternal reports success.
            this.BeginTransaction("SnippetDelete");

            try
            {
               oResult = this.DeleteInternal();
            }
            catch
            {
               this.RollBackTransaction("SnippetDelete");
               throw;
            }
            if (oResult.IsSuccess)
            {
               this.CommitTransaction("SnippetDelete");

            }
            else
            {
               this.RollBackTransaction("SnippetDelete");
            }

            // The internal result is returned whether the transaction was committed or rolled
            // back, so callers must check IsSuccess.
            return oResult;


			
        }
    }
}
