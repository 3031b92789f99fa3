#region

using Itenso.Community.XamlPatterns.Actions.Item;
using Itenso.Community.XamlPatterns.Windows.Input;

#endregion

namespace Itenso.Community.XamlPatterns.Commands.Edit{

	/// <summary>
	/// Command that creates an item.
	/// </summary>
	public class ItemCreateCommand : Command{

		/// <summary>
		/// Creates the command on the specified action.
		/// </summary>
		public ItemCreateCommand( IItemCreate itemCreate ) : base( "Create" ){
			// The base name becomes Command.Name, which the tests expect to equal the action's log
			// entry.
			this.itemCreate = itemCreate;
		}

		/// <inheritdoc/>
		protected override bool CanRun{ get{ return itemCreate.CanCreate; } }

		/// <inheritdoc/>
		protected override void Run(){
			// Reached only after Execute has checked CanCreate and raised Started.
			itemCreate.Create();
		}

		private readonly IItemCreate itemCreate;
	}
}
