/*
 * Bindable entry of the component list. IsTitle, Name and NameSpace each raise PropertyChanged
 * only when the new value differs from the stored one. NameSpace is the ComponentPage that
 * UIListViewModel.OpenComponent passes to GoToPage when this entry is selected.
 */
using FlyUI.Core.Models;
using FlyUI.Demo.ViewModel.Base;
using System.Diagnostics;

namespace FlyUI.Demo.ViewModel
{
    public class UIListItemViewModel : BaseViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isTitle;
        public bool IsTitle
        {
            get { return isTitle; }
            set
            {
                if (isTitle == value)
                    return;

                isTitle = value;
                this.OnPropertyChanged("IsTitle");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                if (name == value)
                    return;

                name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Holds the ComponentPage that OpenComponent passes to GoToPage. It must be set on any
        /// entry that can be the selection when that command runs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComponentPage nameSpace;
        public ComponentPage NameSpace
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
    }
}
