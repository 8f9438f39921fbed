/*
 * Bindable state for a menu of MenuListItemViewModel entries. Every setter returns early on an
 * equal value, so PropertyChanged fires only on a real change. The constructor wires three
 * RelayCommands to Show, Hidden and OpenMenu. Show clears the hidden flag on the menu and on each
 * item. OpenMenu leaves only SelectItem flagged as selected and hands its NameSpace to
 * DI.ViewModelApplication.ShowView.
 */
using FlyUI.Demo.ViewModel.Base;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Input;

namespace FlyUI.Demo.ViewModel
{
    public class MenuListViewModel : BaseViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string backIco;
        public string BackIco
        {
            get { return backIco; }
            set
            {
                if (backIco == value)
                    return;

                backIco = value;
                this.OnPropertyChanged("BackIco");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string showIco;
        public string ShowIco
        {
            get { return showIco; }
            set
            {
                if (showIco == value)
                    return;

                showIco = value;
                this.OnPropertyChanged("ShowIco");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<MenuListItemViewModel> items;
        /// <summary>
        /// Only replacing the list raises a notification. Adding or removing items in place does
        /// not notify bindings.
        /// </summary>
        public List<MenuListItemViewModel> Items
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
        private bool isHidden;
        public bool IsHidden
        {
            get { return isHidden; }
            set
            {
                if (isHidden == value)
                    return;

                isHidden = value;
                this.OnPropertyChanged("IsHidden");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MenuListItemViewModel selectItem;
        public MenuListItemViewModel SelectItem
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand showCommand;
        public ICommand ShowCommand
        {
            get { return showCommand; }
            set
            {
                if (showCommand == value)
                    return;

                showCommand = value;
                this.OnPropertyChanged("ShowCommand");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand hiddenCommand;
        public ICommand HiddenCommand
        {
            get { return hiddenCommand; }
            set
            {
                if (hiddenCommand == value)
                    return;

                hiddenCommand = value;
                this.OnPropertyChanged("HiddenCommand");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand openMenuCommand;
        public ICommand OpenMenuCommand
        {
            get { return openMenuCommand; }
            set
            {
                if (openMenuCommand == value)
                    return;

                openMenuCommand = value;
                this.OnPropertyChanged("OpenMenuCommand");
            }
        }


        /// <summary>
        /// Assigning through the properties raises PropertyChanged. No handler is attached yet, so
        /// only the empty default handler runs.
        /// </summary>
        public MenuListViewModel() : base()
        {
            this.OpenMenuCommand = new RelayCommand(this.OpenMenu);
            this.ShowCommand = new RelayCommand(this.Show);
            this.HiddenCommand = new RelayCommand(this.Hidden);
        }

        /// <summary>
        /// Items must be non-null here. Every item's IsHidden is reset, including items hidden on
        /// their own.
        /// </summary>
        public void Show()
        {
            this.IsHidden = false;

            Items.ForEach(item =>
            {
                item.IsHidden = false;
            });
        }

        /// <summary>
        /// Sets only the menu's own flag and leaves each item's IsHidden alone. The next Show
        /// resets all of them.
        /// </summary>
        public void Hidden()
        {
            this.IsHidden = true;
        }

        /// <summary>
        /// Items and SelectItem must be non-null. Every item is cleared first, so after the call
        /// SelectItem is the only selected item in Items. If SelectItem is not in that list, no
        /// listed item stays selected.
        /// </summary>
        public void OpenMenu()
        {
            Items.ForEach(item =>
            {
                item.IsSelected = false;
            });

            this.SelectItem.IsSelected = true;

            // Runs after the selection flags are updated, so they already show the new choice when
            // ShowView is called.
            DI.ViewModelApplication.ShowView(SelectItem.NameSpace);
        }
    }
}
