/*
 * Holds the bindable state of one side-menu entry: its name, icon glyph, target page, and flags
 * for selection and a folded menu. Every setter ignores a value equal to the current one.
 * Otherwise it stores the value and raises PropertyChanged under the property's name.
 */
using FlyUI.Core.Models;
using FlyUI.Demo.ViewModel.Base;
using System.Diagnostics;

namespace FlyUI.Demo.ViewModel
{
    /// <summary>
    /// One entry of the side menu. NameSpace is the ApplicationPage that
    /// MenuListViewModel.OpenMenu shows when this entry is selected.
    /// </summary>
    public class MenuListItemViewModel : BaseViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                // Strings compare by value here, so assigning an identical name raises no
                // notification.
                if (name == value)
                    return;

                name = value;
                // The string passed must match the property name exactly, or bindings to it will
                // not refresh. Renaming a property means changing its literal too.
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// A glyph of the icon font.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string icon;
        public string Icon
        {
            get { return icon; }
            set
            {
                if (icon == value)
                    return;

                icon = value;
                this.OnPropertyChanged("Icon");
            }
        }

        /// <summary>
        /// Holds the enum's zero value until set. MenuListModel sets it for every entry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ApplicationPage nameSpace;
        public ApplicationPage NameSpace
        {
            get { return nameSpace; }
            set
            {
                if (nameSpace == value)
                    return;

                nameSpace = value;
                this.OnPropertyChanged("NameSpace");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // After OpenMenuCommand runs, only the chosen entry is expected to have this flag
                // set, as MenuEntryShowsItsPageAndFolds checks.
                if (isSelected == value)
                    return;

                isSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Hides the entry's name, leaving its icon.
        /// </summary>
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
    }
}
