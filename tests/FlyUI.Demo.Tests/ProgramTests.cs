/*
 * Runs the menu and component-list flows against the shared static models and the container that
 * DI.Setup builds. Selecting an entry and executing its command must move the matching view
 * model's CurrentPage. The menu must also fold and unfold, and the component list must cover every
 * page exactly once.
 */
using FlyUI.Core.Models;
using FlyUI.Demo.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace FlyUI.Demo.Tests
{
    /// <summary>
    /// The menu and component jobs, with the program set up as its start does. One class, so the
    /// tests that rebuild the shared container never run at the same time.
    /// </summary>
    public class ProgramTests
    {
        public ProgramTests()
        {
            // xUnit creates a new instance for each test, so DI.Setup runs again before every
            // test.
            DI.Setup();
        }

        [Fact]
        public void MenuEntryShowsItsPageAndFolds()
        {
            var menu = MenuListModel.Instance;
            var components = menu.Items.Single(item => item.NameSpace == ApplicationPage.UIPage);

            // The static menu instance lives on across tests, so a selection made here carries
            // into later tests in the same run.
            menu.SelectItem = components;
            menu.OpenMenuCommand.Execute(null);

            Assert.Equal(ApplicationPage.UIPage, DI.ViewModelApplication.CurrentPage);
            Assert.Equal(new[] { components }, menu.Items.Where(item => item.IsSelected));

            menu.HiddenCommand.Execute(null);
            Assert.True(menu.IsHidden);
            menu.ShowCommand.Execute(null);
            Assert.False(menu.IsHidden);
        }

        [Fact]
        public void ComponentEntryShowsItsPage()
        {
            var list = UIListModel.Instance;
            var changed = new List<string>();
            DI.ViewModelUI.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            list.SelectItem = list.Items.Single(item => !item.IsTitle && item.NameSpace == ComponentPage.MessageBox);
            list.OpenComponentCommand.Execute(null);

            Assert.Equal(ComponentPage.MessageBox, DI.ViewModelUI.CurrentPage);
            Assert.Contains("CurrentPage", changed);
        }

        [Fact]
        public void ComponentListReachesEveryPageOnce()
        {
            var pages = UIListModel.Instance.Items.Where(item => !item.IsTitle).Select(item => item.NameSpace);

            // Both sides are sorted, so the order of the list does not matter, while a duplicate
            // or missing page changes the sequence and fails the test.
            Assert.Equal(Enum.GetValues(typeof(ComponentPage)).Cast<ComponentPage>().OrderBy(page => page), pages.OrderBy(page => page));
        }
    }
}
