/*
 * Runs the inherited add, update and delete actions of a category inside database transactions.
 * Each action begins a transaction under its own name and calls the matching internal method. It
 * commits when the returned Result is a success and rolls back when it is not. If the internal
 * method throws, it rolls back and rethrows.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.DataAccess;
using DataFactory = Welririx.Core.Data.DataAccess.DataFactory;
using Welririx.Core.Attributes;
using Welririx.Core.Snippets;




namespace Welririx.Core.Snippets
{
	[System.Serializable()]
	public class Category : CategoryBase, ICategory
    {
		#region Constructors
		
		public Category() : base(){}
		
		/// <summary>
		/// Deserialization constructor; all restoring of state is left to the base class.
		/// </summary>
		public Category(SerializationInfo info, StreamingContext context):base(info, context){}

		#endregion 
		#region Actions
		
		
		public override Result Add()
		{
			Result result = Result.Success;

			// The whole insert runs under one named transaction, so a failed or throwing AddInternal
			// leaves no partial rows; the name must match in Commit and RollBack.
			BeginTransaction("CategoryAdd");
			try
			{
				result = AddInternal();
			}
			catch
			{
				RollBackTransaction("CategoryAdd");
				// A bare throw keeps the original stack trace after the rollback.
				throw;
			}

			// A failed Result with no exception also rolls back, so callers must check the
			// returned Result.
			if (result.IsSuccess)
				CommitTransaction("CategoryAdd");
			else
				RollBackTransaction("CategoryAdd");

			return result;
		}
		
		
		public override Result Update() 
		{ 
			Result result = Result.Success;

			BeginTransaction("CategoryUpdate");
			try
			{
				result = UpdateInternal();
			}
			catch
			{
				RollBackTransaction("CategoryUpdate");
				throw;
			}

			if (result.IsSuccess)
				CommitTransaction("CategoryUpdate");
			else
				RollBackTransaction("CategoryUpdate");

			return result;
		}
		
		
		public override Result Delete()
		{
			Result result = Result.Success;

			BeginTransaction("CategoryDelete");
			try
			{
				result = DeleteInternal();
			}
			catch
			{
				RollBackTransaction("CategoryDelete");
				throw;
			}

			// Same commit-or-rollback rule as Add, under the CategoryDelete name.
			if (result.IsSuccess)
				CommitTransaction("CategoryDelete");
			else
				RollBackTransaction("CategoryDelete");

			return result;
		}
		
		#endregion
    }
}
