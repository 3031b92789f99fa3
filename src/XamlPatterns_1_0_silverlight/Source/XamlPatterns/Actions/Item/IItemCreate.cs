namespace Itenso.Community.XamlPatterns.Actions.Item{

	/// <summary>
	/// Allows creating an item.
	/// </summary>
	public interface IItemCreate{

		/// <summary>
		/// Indicates whether an item can be created.
		/// </summary>
		bool CanCreate{ get; }

		/// <summary>
		/// Creates an item.
		/// </summary>
		void Create();
	}
}
