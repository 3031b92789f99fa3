namespace Itenso.Community.XamlPatterns.Actions.Item{

	/// <summary>
	/// Allows editing an item.
	/// </summary>
	public interface IItemEdit{

		/// <summary>
		/// Indicates whether an item can be edited.
		/// </summary>
		bool CanEdit{ get; }

		/// <summary>
		/// Edits an item.
		/// </summary>
		void Edit();
	}
}
