#region

using System;
using System.Collections.Generic;

#endregion

namespace Itenso.Community.XamlPatterns.Windows.Input{

	/// <summary>
	/// Specialized collection of commands.
	/// </summary>
	public interface ICommandCollection : IEnumerable<ICommand>, IDisposable{

		/// <summary>
		/// Fires everytime the IsCommandExecuting-flag might have changed.
		/// </summary>
		event EventHandler CommandExecutingChanged;

		/// <summary>
		/// Indicates whether any of the commands in the collection is currently executing.
		/// </summary>
		bool IsCommandExecuting { get; }

		/// <summary>
		/// Registers a command.
		/// </summary>
		T Register<T>( T command ) where T : ICommand;

		/// <summary>
		/// Unregisters a command.
		/// </summary>
		void Unregister<T>( T command ) where T : ICommand;

		/// <summary>
		/// Unregisters all commands.
		/// </summary>
		void UnregisterAll();
	}
}
