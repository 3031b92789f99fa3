#region

using Itenso.Community.XamlPatterns.Actions.Item;
using Itenso.Community.XamlPatterns.Windows.Input;

#endregion

namespace Itenso.Community.XamlPatterns.Commands.Edit{

	/// <summary>
	/// Command that deletes an item.
	/// </summary>
	public class ItemDeleteCommand : Command{

		/// <summary>
		/// Creates the command on the specified action.
		/// </summary>
		public ItemDeleteCommand( IItemDelete itemDelete ) : base( "Delete" ){
			// The base name becomes Command.Name, which the tests expect to equal the action's log
			// entry.
			this.itemDelete = itemDelete;
		}

		/// <inheritdoc/>
		protected override bool CanRun{ get{ return itemDelete.CanDelete; } }

		/// <inheritdoc/>
		protected override void Run(){
			// Reached only after Execute has checked CanDelete and raised Started.
			itemDelete.Delete();
		}

		private readonly IItemDelete itemDelete;
	}
}
