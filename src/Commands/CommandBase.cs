/*
 * Base for the app's commands: subclasses supply Execute, CanExecute returns true unless
 * overridden, and OnCanExecuteChanged lets a subclass tell bound controls to ask again.
 */
#region

using System;
using System.Windows.Input;

#endregion

namespace TestWindowsApp.Commands
{
    public abstract class CommandBase : ICommand
    {
        public abstract void Execute(object parameter);

        public event EventHandler CanExecuteChanged;

        public virtual bool CanExecute(object parameter)
        {
            return true;
        }

        protected void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, new EventArgs());
        }
    }
}
