#region


#endregion

namespace Itenso.Community.XamlPatterns.Presentation{
	/// <summary>
	/// Allows to define a presenter for the content model of the application.
	/// </summary>
	public interface IItemPresenter{

		/// <summary>
		/// Builds the content for the specified item.
		/// </summary>
		/// <param name="item">Item to build the content for</param>
		object BuildContent( object item );
	}
}
