/*
 * Runs command names from the arguments, or Create, Edit and Refresh by default, against a
 * NoteEditor, printing each command's name before executing it. The editor keeps a list of notes
 * and a current item. Setting the current item raises its change events and refreshes the Edit and
 * Delete commands, whose availability depends on that item. Disposing the editor disposes all four
 * commands.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using Itenso.Community.XamlPatterns.Commands.Edit;
using Itenso.Community.XamlPatterns.Example;
using Itenso.Community.XamlPatterns.Presentation;
using Itenso.Community.XamlPatterns.Windows.Input;

#endregion

// Runs the named commands on a note editor, as bound buttons would.
using( NoteEditor editor = new NoteEditor() ){
	// With the defaults, Create adds and selects "Note 1", Edit turns it into "Note 1 (edited)",
	// and Refresh prints the list.
	foreach( string name in args.Length > 0 ? args : new[]{ "Create", "Edit", "Refresh" } ){
		// Any other name maps to null and is reported below.
		Command command = name switch{ "Create" => editor.ItemCreateCommand, "Edit" => editor.ItemEditCommand,
			"Delete" => editor.ItemDeleteCommand, "Refresh" => editor.ItemRefreshCommand, _ => null };
		if( command == null ){
			Console.WriteLine( name + ": unknown command" );
			continue;
		}
		// Execute still runs when the command is unavailable, but Command.Execute returns without
		// acting, as Delete does with no current item.
		Console.WriteLine( command.Name + ( command.CanExecute( null ) ? "" : " (not available)" ) );
		command.Execute( null );
	}
}

namespace Itenso.Community.XamlPatterns.Example{

	/// <summary>
	/// A caller's item editor over a list of notes.
	/// </summary>
	public class NoteEditor : IItemEditor{

		/// <summary>
		/// Creates the editor with its commands.
		/// </summary>
		public NoteEditor(){
			ItemCreateCommand = new ItemCreateCommand( this );
			ItemEditCommand = new ItemEditCommand( this );
			ItemDeleteCommand = new ItemDeleteCommand( this );
			ItemRefreshCommand = new ItemRefreshCommand( this );
		}

		/// <inheritdoc/>
		public event EventHandler ItemChanged;

		/// <inheritdoc/>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <inheritdoc/>
		public object Item{
			get{ return item; }
			set{
				item = value;
				ItemChanged?.Invoke( this, EventArgs.Empty );
				PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "Item" ) );
				// Only Edit and Delete depend on the item, so only they are refreshed.
				ItemEditCommand.Refresh();
				ItemDeleteCommand.Refresh();
			}
		}

		/// <inheritdoc/>
		public ItemCreateCommand ItemCreateCommand{ get; }

		/// <inheritdoc/>
		public ItemEditCommand ItemEditCommand{ get; }

		/// <inheritdoc/>
		public ItemDeleteCommand ItemDeleteCommand{ get; }

		/// <inheritdoc/>
		public ItemRefreshCommand ItemRefreshCommand{ get; }

		/// <inheritdoc/>
		public bool CanCreate => true;

		/// <inheritdoc/>
		public bool CanEdit => item != null;

		/// <inheritdoc/>
		public bool CanDelete => item != null;

		/// <inheritdoc/>
		public bool CanRefresh => true;

		/// <inheritdoc/>
		public void Create(){
			// The number is the count after adding, so a second Create gives "Note 2".
			notes.Add( "Note " + ( notes.Count + 1 ) );
			Item = notes[ notes.Count - 1 ];
		}

		/// <inheritdoc/>
		public void Edit(){
			// Edit runs only when the item is non-null, and the item is the stored string.
			int index = notes.IndexOf( (string)item );
			notes[ index ] += " (edited)";
			Item = notes[ index ];
		}

		/// <inheritdoc/>
		public void Delete(){
			notes.Remove( (string)item );
			// Clearing the item disables Edit and Delete.
			Item = null;
		}

		/// <inheritdoc/>
		public void Refresh(){
			// A null item prints as "none".
			Console.WriteLine( "  notes: [" + string.Join( ", ", notes ) + "], current: " + ( item ?? "none" ) );
		}

		/// <inheritdoc/>
		public void Dispose(){
			ItemCreateCommand.Dispose();
			ItemEditCommand.Dispose();
			ItemDeleteCommand.Dispose();
			ItemRefreshCommand.Dispose();
		}

		private readonly List<string> notes = new List<string>();
		private object item;
	}
}
