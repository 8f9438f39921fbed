/*
 * Wraps an Action as an ICommand. CanExecute is always true and CanExecuteChanged is never raised,
 * so bound controls never disable. Execute ignores its parameter.
 */
using System;
using System.Windows.Input;

namespace FlyUI.Demo.ViewModel.Base
{
    public class RelayCommand : ICommand
    {
        private Action mAction;

        public event EventHandler CanExecuteChanged = (sender, e) => { };

        public RelayCommand(Action action)
        {
            mAction = action;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            mAction();
        }
    }
}
