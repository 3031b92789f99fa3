#region

using Itenso.Community.XamlPatterns.Actions.Item;
using Itenso.Community.XamlPatterns.Windows.Input;

#endregion

namespace Itenso.Community.XamlPatterns.Commands.Edit{

	/// <summary>
	/// Command that refreshes an item.
	/// </summary>
	public class ItemRefreshCommand : Command{

		/// <summary>
		/// Creates the command on the specified action.
		/// </summary>
		public ItemRefreshCommand( IItemRefresh itemRefresh ) : base( "Refresh" ){
			// The base name becomes Command.Name, which the tests expect to equal the action's log
			// entry.
			this.itemRefresh = itemRefresh;
		}

		/// <inheritdoc/>
		protected override bool CanRun{ get{ return itemRefresh.CanRefresh; } }

		/// <inheritdoc/>
		protected override void Run(){
			// Reached only after Execute has checked CanRefresh and raised Started.
			itemRefresh.Refresh();
		}

		private readonly IItemRefresh itemRefresh;
	}
}
