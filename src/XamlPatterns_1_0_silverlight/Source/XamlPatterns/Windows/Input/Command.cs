#region

using System;
using System.ComponentModel;

#endregion

namespace Itenso.Community.XamlPatterns.Windows.Input{

	/// <summary>
	/// Base class of all commands: runs an action between "started" and "finished".
	/// </summary>
	public abstract class Command : ICommand{

		/// <summary>
		/// Creates a command with the specified name.
		/// </summary>
		protected Command( string name ){
			Name = name;
		}

		/// <inheritdoc/>
		public event EventHandler CanExecuteChanged;

		/// <inheritdoc/>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <inheritdoc/>
		public event EventHandler Started;

		/// <inheritdoc/>
		public event EventHandler Finished;

		/// <inheritdoc/>
		public string Name{ get; }

		/// <inheritdoc/>
		public bool IsExecuting{ get; private set; }

		/// <summary>
		/// Indicates whether the action of the command can run.
		/// </summary>
		protected abstract bool CanRun{ get; }

		/// <summary>
		/// Runs the action of the command.
		/// </summary>
		protected abstract void Run();

		/// <inheritdoc/>
		public bool CanExecute( object parameter ){
			// Disposed or running commands report false, so Execute cannot start again from inside
			// Started or Run.
			return !disposed && !IsExecuting && CanRun;
		}

		/// <inheritdoc/>
		public void Execute( object parameter ){
			if( !CanExecute( parameter ) ){
				return;
			}
			// IsExecuting is set before Started, so Started handlers already see CanExecute as
			// false.
			SetExecuting( true );
			Started?.Invoke( this, EventArgs.Empty );
			// If Run throws, Finish is skipped and IsExecuting stays true. CanExecute then returns
			// false until Finish is called.
			Run();
			Finish( parameter );
		}

		/// <inheritdoc/>
		public void Finish(){
			Finish( null );
		}

		/// <inheritdoc/>
		public void Finish( object parameter ){
			SetExecuting( false );
			Finished?.Invoke( this, EventArgs.Empty );
			Refresh( parameter );
		}

		/// <inheritdoc/>
		public void Refresh(){
			Refresh( null );
		}

		/// <inheritdoc/>
		public void Refresh( object parameter ){
			// The parameter is not used. Raising this makes bound controls query CanExecute again.
			CanExecuteChanged?.Invoke( this, EventArgs.Empty );
		}

		/// <inheritdoc/>
		public void Dispose(){
			// Clearing the events drops every subscriber, so a later Refresh or Finish raises
			// nothing.
			disposed = true;
			CanExecuteChanged = null;
			PropertyChanged = null;
			Started = null;
			Finished = null;
		}

		private void SetExecuting( bool executing ){
			IsExecuting = executing;
			PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "IsExecuting" ) );
		}

		private bool disposed;
	}
}
