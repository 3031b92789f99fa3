#region


using System;
using System.ComponentModel;

#endregion

namespace Itenso.Community.XamlPatterns.Presentation{

	/// <summary>
	/// Base implementation of a model that allows disposal of disposable items.
	/// </summary>
	public interface IItemModel : INotifyPropertyChanged, IDisposable{

		/// <summary>
		/// Registers a disposable item for disposal when the model is being disposed.
		/// </summary>
		/// <typeparam name="TDisposable">Type of disposable.</typeparam>
		/// <param name="item">Disposable item to register.</param>
		/// <returns>The registered disposable.</returns>
		TDisposable RegisterDisposable<TDisposable>( TDisposable item ) where TDisposable : IDisposable;

		/// <summary>
		/// Unregisters a disposable item. The item will no longer get disposed when the model is being disposed.
		/// </summary>
		/// <typeparam name="TDisposable">Type of disposable.</typeparam>
		/// <param name="disposable">Disposable item to unregister.</param>
		/// <param name="dispose">Specifies whether to dispose the item.</param>
		void UnregisterDisposable<TDisposable>( TDisposable disposable, bool dispose = true ) where TDisposable : IDisposable;
	}
}
