#region

using System.Collections.Generic;
using Itenso.Community.XamlPatterns.Actions.Item;
using Itenso.Community.XamlPatterns.Commands.Edit;
using Itenso.Community.XamlPatterns.Windows.Input;
using Xunit;

#endregion

namespace Itenso.Community.XamlPatterns.Test{

	/// <summary>
	/// Tests of the item commands.
	/// </summary>
	public class ItemCommandTest{

		/// <summary>
		/// A caller's editor that records what ran.
		/// </summary>
		private class Editor : IItemCreate, IItemEdit, IItemDelete, IItemRefresh{
			public readonly List<string> Log = new List<string>();
			public bool Can = true;
			public bool CanCreate => Can;
			public bool CanEdit => Can;
			public bool CanDelete => Can;
			public bool CanRefresh => Can;
			public void Create() => Log.Add( "Create" );
			public void Edit() => Log.Add( "Edit" );
			public void Delete() => Log.Add( "Delete" );
			public void Refresh() => Log.Add( "Refresh" );
		}

		/// <summary>
		/// Each command runs its own action.
		/// </summary>
		[Fact]
		public void EachCommandRunsItsOwnAction(){
			Editor editor = new Editor();
			// Each command's name equals the string its action logs, so the last entry matches the
			// command just run.
			foreach( Command command in new Command[]{ new ItemCreateCommand( editor ), new ItemEditCommand( editor ), new ItemDeleteCommand( editor ), new ItemRefreshCommand( editor ) } ){
				command.Execute( null );
				Assert.Equal( command.Name, editor.Log[ editor.Log.Count - 1 ] );
			}
			Assert.Equal( new[]{ "Create", "Edit", "Delete", "Refresh" }, editor.Log );
		}

		/// <summary>
		/// Execute marks the command started, runs the action, marks it finished and refreshes it.
		/// </summary>
		[Fact]
		public void ExecuteStartsRunsFinishesAndRefreshes(){
			Editor editor = new Editor();
			ItemEditCommand command = new ItemEditCommand( editor );
			command.PropertyChanged += ( s, e ) => editor.Log.Add( e.PropertyName );
			// During Started IsExecuting is already true, so CanExecute reports false here.
			command.Started += ( s, e ) => editor.Log.Add( "Started " + command.IsExecuting + " " + command.CanExecute( null ) );
			command.Finished += ( s, e ) => editor.Log.Add( "Finished " + command.IsExecuting );
			command.CanExecuteChanged += ( s, e ) => editor.Log.Add( "CanExecuteChanged" );
			command.Execute( null );
			// Expected order: IsExecuting set, Started, the action, IsExecuting cleared, Finished,
			// then CanExecuteChanged.
			Assert.Equal( new[]{ "IsExecuting", "Started True False", "Edit", "IsExecuting", "Finished False", "CanExecuteChanged" }, editor.Log );
		}

		/// <summary>
		/// A command does not run when its editor says no, nor once disposed, which also drops its handlers.
		/// </summary>
		[Fact]
		public void RefusedOrDisposedCommandDoesNotRun(){
			Editor editor = new Editor{ Can = false };
			ItemDeleteCommand command = new ItemDeleteCommand( editor );
			command.CanExecuteChanged += ( s, e ) => editor.Log.Add( "CanExecuteChanged" );
			command.Execute( null );
			Assert.Empty( editor.Log );
			editor.Can = true;
			// Dispose clears the CanExecuteChanged handler and blocks Execute, so nothing is
			// logged even though Can is now true.
			command.Dispose();
			command.Execute( null );
			command.Refresh();
			Assert.Empty( editor.Log );
		}
	}
}
