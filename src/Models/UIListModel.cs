/*
 * Holds one shared component-list view model in a flat list that mixes group headings and entries.
 * Each IsTitle item heads the entries after it, up to the next title. Each entry carries the
 * ComponentPage its demo opens, while title items leave NameSpace at the enum's default. The list
 * is built once, when the class is first used, and every reader sees the same instance.
 */
using FlyUI.Core.Models;
using FlyUI.Demo.ViewModel;
using System.Collections.Generic;

namespace FlyUI.Demo.Models
{
    /// <summary>
    /// The component list: group titles, each followed by its components' demo pages.
    /// </summary>
    public static class UIListModel
    {
        /// <summary>
        /// Order matters here. Because the list is flat, an entry belongs to the nearest title
        /// above it, and moving a line moves it into another group. Every ComponentPage value must
        /// appear exactly once among the non-title items, as ComponentListReachesEveryPageOnce
        /// checks. Adding an enum value without an entry here, or listing a page twice, fails that
        /// test.
        /// </summary>
        public static UIListViewModel Instance { get; } = new UIListViewModel
        {
            Items = new List<UIListItemViewModel>
            {
                new UIListItemViewModel { Name = "Basic", IsTitle = true },
                new UIListItemViewModel { Name = "Button", NameSpace = ComponentPage.Button },
                new UIListItemViewModel { Name = "ToggleButton", NameSpace = ComponentPage.ToggleButton },
                new UIListItemViewModel { Name = "ProgressBar", NameSpace = ComponentPage.ProgressBar },
                new UIListItemViewModel { Name = "Form", IsTitle = true },
                new UIListItemViewModel { Name = "Input", NameSpace = ComponentPage.Input },
                new UIListItemViewModel { Name = "NumericBox", NameSpace = ComponentPage.NumericBox },
                new UIListItemViewModel { Name = "CheckBox", NameSpace = ComponentPage.CheckBox },
                new UIListItemViewModel { Name = "Radio", NameSpace = ComponentPage.Radio },
                new UIListItemViewModel { Name = "Select", NameSpace = ComponentPage.Select },
                new UIListItemViewModel { Name = "DatePicker", NameSpace = ComponentPage.DatePicker },
                new UIListItemViewModel { Name = "Data", IsTitle = true },
                new UIListItemViewModel { Name = "TreeView", NameSpace = ComponentPage.TreeView },
                new UIListItemViewModel { Name = "DataGrid", NameSpace = ComponentPage.DataGrid },
                new UIListItemViewModel { Name = "Feedback", IsTitle = true },
                new UIListItemViewModel { Name = "MessageBox", NameSpace = ComponentPage.MessageBox },
                new UIListItemViewModel { Name = "Message", NameSpace = ComponentPage.Message },
                new UIListItemViewModel { Name = "Others", IsTitle = true },
                new UIListItemViewModel { Name = "Setting", NameSpace = ComponentPage.Setting },
                new UIListItemViewModel { Name = "About", NameSpace = ComponentPage.About },
            }
        };
    }
}
