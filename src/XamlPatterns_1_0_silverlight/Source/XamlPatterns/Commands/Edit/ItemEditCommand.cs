#region

using Itenso.Community.XamlPatterns.Actions.Item;
using Itenso.Community.XamlPatterns.Windows.Input;

#endregion

namespace Itenso.Community.XamlPatterns.Commands.Edit{

	/// <summary>
	/// Command that edits an item.
	/// </summary>
	public class ItemEditCommand : Command{

		/// <summary>
		/// Creates the command on the specified action.
		/// </summary>
		public ItemEditCommand( IItemEdit itemEdit ) : base( "Edit" ){
			// The base name becomes Command.Name, matching the action's log entry in the tests.
			this.itemEdit = itemEdit;
		}

		/// <inheritdoc/>
		protected override bool CanRun{ get{ return itemEdit.CanEdit; } }

		/// <inheritdoc/>
		protected override void Run(){
			// Reached only after Execute has checked CanEdit and raised Started.
			itemEdit.Edit();
		}

		private readonly IItemEdit itemEdit;
	}
}
