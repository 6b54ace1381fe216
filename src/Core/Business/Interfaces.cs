namespace Welririx.Core.Business
{
	/// <summary>
	/// What a component that refers to another asks of it while validating.
	/// </summary>
	public interface IComponent
	{
		Result CheckInDatabase();

		Result CheckRequiredIDs();

		bool IsNullRec { get; }

		bool IsEffective { get; }
	}

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}

	public interface INonValidateComponent
	{
	}

	public interface ITransactable
	{
	}

	public interface IStateManager
	{
	}
}
