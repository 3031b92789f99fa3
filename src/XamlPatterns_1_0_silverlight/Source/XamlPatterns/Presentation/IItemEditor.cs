#region

using System;
using System.ComponentModel;
using Itenso.Community.XamlPatterns.Actions.Item;
using Itenso.Community.XamlPatterns.Commands.Edit;

#endregion

namespace Itenso.Community.XamlPatterns.Presentation{

	/// <summary>
	/// Allows controling the create, editing and deletion of single items.
	/// </summary>
	public interface IItemEditor : IItemCreate, IItemEdit, IItemDelete, IItemRefresh, INotifyPropertyChanged, IDisposable{

		/// <summary>
		/// An event that gets raised when the item of the editor changes.
		/// </summary>
		event EventHandler ItemChanged;

		/// <summary>
		/// Gets and sets the item that is currently edited.
		/// </summary>
		Object Item{get;set;}

		/// <summary>
		/// Gets the item create command.
		/// </summary>
		ItemCreateCommand ItemCreateCommand { get; }

		/// <summary>
		/// Gets the item edit command.
		/// </summary>
		ItemEditCommand ItemEditCommand { get; }

		/// <summary>
		/// Gets the item delete command.
		/// </summary>
		ItemDeleteCommand ItemDeleteCommand { get; }

		/// <summary>
		/// Gets the item refresh command.
		/// </summary>
		ItemRefreshCommand ItemRefreshCommand { get; }

	}
}
