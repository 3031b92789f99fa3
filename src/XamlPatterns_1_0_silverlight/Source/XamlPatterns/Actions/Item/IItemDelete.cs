namespace Itenso.Community.XamlPatterns.Actions.Item{

	/// <summary>
	/// Allows deleting an item.
	/// </summary>
	public interface IItemDelete{

		/// <summary>
		/// Indicates whether an item can be deleted.
		/// </summary>
		bool CanDelete{ get; }

		/// <summary>
		/// Deletes an item.
		/// </summary>
		void Delete();
	}
}
