#region

using System;
using System.ComponentModel;
using System.Windows.Input;

#endregion

namespace Itenso.Community.XamlPatterns.Windows.Input{

	/// <summary>
	/// Base interface of all commands.
	/// </summary>
	public interface ICommand : System.Windows.Input.ICommand, INotifyPropertyChanged, IDisposable{

		/// <summary>
		/// Fires when the command is marked as "started".
		/// </summary>
		event EventHandler Started;

		/// <summary>
		/// Fires when the command is marked as "finished".
		/// </summary>
		event EventHandler Finished;

		/// <summary>
		/// The name of the command.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Indicates whether this command is currently executing.
		/// </summary>
		bool IsExecuting { get; }

		/// <summary>
		/// Re-evaluates the relevance of this command.
		/// </summary>
		void Refresh();

		/// <summary>
		/// Re-evaluates the relevance of this command.
		/// </summary>
		/// <param name="parameter">Command parameter.</param>
		void Refresh( object parameter );

		/// <summary>
		/// Marks the command as executed (finished).
		/// </summary>
		void Finish();

		/// <summary>
		/// Marks the command as executed (finished).
		/// </summary>
		/// <param name="parameter">Command parameter.</param>
		void Finish( object parameter );
	}
}
