#region


using System;
using System.Collections;
using System.ComponentModel;

#endregion

namespace Itenso.Community.XamlPatterns.Presentation{

	/// <summary>
	/// Provides one or more item presenters.
	/// </summary>
	public interface IItemPresenterProvider : INotifyPropertyChanged, IDisposable{

		/// <summary>
		/// Gets and sets the item of the model.
		/// </summary>
		object Item{ get; set; }

		/// <summary>
		/// Gets the content of the model.
		/// </summary>
		IEnumerable ItemContent{ get; }

		/// <summary>
		/// Gets and sets an optional default presenter to use.
		/// </summary>
		IItemPresenter DefaultPresenter{ get; set; }

		/// <summary>
		/// Registers the specified item presenter for a specific item type.
		/// </summary>
		void RegisterPresenter( Type itemType, IItemPresenter presenter );

		/// <summary>
		/// Unregisters the specified item presenter for a specific item type.
		/// </summary>
		void UnregisterPresenter( Type itemType, IItemPresenter presenter );
	}
}
