using System;
using System.Windows.Input;

namespace DeepL.ViewModels.Helper
{
    /// <summary>
    /// Command that runs an action; it is always executable, so <see cref="CanExecuteChanged"/> is never raised.
    /// </summary>
    public class SimpleCommand : ICommand
    {
        private readonly Action action;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleCommand"/> class.
        /// </summary>
        /// <param name="action">The action to run.</param>
        public SimpleCommand(Action action)
        {
            this.action = action;
        }

        /// <inheritdoc/>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <inheritdoc/>
        public bool CanExecute(object parameter) => true;

        /// <inheritdoc/>
        public void Execute(object parameter) => this.action();
    }
}
