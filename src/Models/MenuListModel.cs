/*
 * Holds one shared side-menu view model, built once when the class is first used, and read by
 * every consumer.
 */
using FlyUI.Core.Models;
using FlyUI.Demo.ViewModel;
using System.Collections.Generic;

namespace FlyUI.Demo.Models
{
    /// <summary>
    /// The side menu's entries; the menu's DataContext in MainWindow.
    /// </summary>
    public static class MenuListModel
    {
        /// <summary>
        /// Home is the only entry built with IsSelected true. This matches ApplicationViewModel,
        /// whose CurrentPage also starts at Home.
        /// </summary>
        public static MenuListViewModel Instance { get; } = new MenuListViewModel
        {
            BackIco = "\uE76B",
            ShowIco = "\uE700",
            Items = new List<MenuListItemViewModel>
            {
                new MenuListItemViewModel { Name = "Home", Icon = "\uE80F", NameSpace = ApplicationPage.Home, IsSelected = true },
                new MenuListItemViewModel { Name = "Components", Icon = "\uE8A9", NameSpace = ApplicationPage.UIPage },
            }
        };
    }
}
