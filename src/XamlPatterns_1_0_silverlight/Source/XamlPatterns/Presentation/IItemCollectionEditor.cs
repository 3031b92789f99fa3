#region


using System.ComponentModel;
using Itenso.Community.XamlPatterns.Actions.Item;
using Itenso.Community.XamlPatterns.Collection;

#endregion

namespace Itenso.Community.XamlPatterns.Presentation{

	/// <summary>
	/// Allows controling the create, editing and deletion of items inside an observable collection.
	/// </summary>
	public interface IItemCollectionEditor<out TItemCollection,TItem> : IItemEditor, IItemRefresh, INotifyPropertyChanged
	where TItemCollection : class, System.Collections.Specialized.INotifyCollectionChanged, System.Collections.Generic.IList<TItem>{

		/// <summary>
		/// Gets the items currently managed by the editor.
		/// </summary>
		TItemCollection Items{ get; }
		
		/// <summary>
		/// Gets the view of the items.
		/// </summary>
		IItemCollectionView<TItemCollection,TItem> View{ get; }
		
		/// <summary>
		/// Gets or sets the currently active item.
		/// </summary>
		TItem CurrentItem{ get; set; }

		/// <summary>
		/// Gets the index of the current item.
		/// </summary>
		int CurrentPosition{ get; }

		/// <summary>
		/// Ensures that there is always a valid current item.
		/// </summary>
		void EnsureCurrent();
	}
}
