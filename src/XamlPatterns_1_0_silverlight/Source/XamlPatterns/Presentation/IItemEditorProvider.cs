#region


using System;
using System.ComponentModel;
using Itenso.Community.XamlPatterns.Actions.Item;

#endregion

namespace Itenso.Community.XamlPatterns.Presentation{

	/// <summary>
	/// Allows selecting different editors for different item types.
	/// </summary>
	public interface IItemEditorProvider : IItemEditor, INotifyPropertyChanged{

		/// <summary>
		///  Registers an item editor for the specified item type.
		/// </summary>
		void RegisterEditor( Type itemType, IItemEditor editor );

		/// <summary>
		///  Unregisters an item editor for the specified item type.
		/// </summary>
		void UnregisterEditor( Type itemType );
	}
}
