/*
 * Bindable component list with a selected entry and one command. The constructor binds
 * OpenComponentCommand to OpenComponent. OpenComponent reads SelectItem's NameSpace and passes it
 * to DI.ViewModelUI.GoToPage. The selection must be set before the command executes.
 */
using FlyUI.Demo.ViewModel.Base;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Input;

namespace FlyUI.Demo.ViewModel
{
    public class UIListViewModel : BaseViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<UIListItemViewModel> items;
        /// <summary>
        /// Only assigning a new list notifies bindings. Changing the existing list in place does
        /// not.
        /// </summary>
        public List<UIListItemViewModel> Items
        {
            get { return items; }
            set
            {
                if (items == value)
                    return;

                items = value;
                this.OnPropertyChanged("Items");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UIListItemViewModel selectItem;
        public UIListItemViewModel SelectItem
        {
            get { return selectItem; }
            set
            {
                if (selectItem == value)
                    return;

                selectItem = value;
                this.OnPropertyChanged("SelectItem");
            }
        }

        public UIListViewModel() : base()
        {
            this.OpenComponentCommand = new RelayCommand(this.OpenComponent);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand openComponentCommand;
        public ICommand OpenComponentCommand
        {
            get { return openComponentCommand; }
            set
            {
                if (openComponentCommand == value)
                    return;

                openComponentCommand = value;
                this.OnPropertyChanged("OpenComponentCommand");
            }
        }

        /// <summary>
        /// SelectItem must be non-null, since its NameSpace is read without a check.
        /// </summary>
        public void OpenComponent()
        {
            DI.ViewModelUI.GoToPage(SelectItem.NameSpace);
        }
    }
}
