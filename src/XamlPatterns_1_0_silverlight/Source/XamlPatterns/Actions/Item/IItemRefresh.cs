namespace Itenso.Community.XamlPatterns.Actions.Item{

	/// <summary>
	/// Allows refreshing an item.
	/// </summary>
	public interface IItemRefresh{

		/// <summary>
		/// Indicates whether an item can be refreshed.
		/// </summary>
		bool CanRefresh{ get; }

		/// <summary>
		/// Refreshes an item.
		/// </summary>
		void Refresh();
	}
}
