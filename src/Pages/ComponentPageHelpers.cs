/*
 * Maps each ComponentPage value to a newly built demo page, and maps a page back to its value by
 * the page's runtime type. The two switches mirror each other, so a page built by ToBasePage
 * converts back to the value it came from. A new component needs a case in both switches.
 */
using FlyUI.Core.Models;
using FlyUI.Demo.ViewModel;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// Turns a ComponentPage into its demo page and back.
    /// </summary>
    public static class ComponentPageHelpers
    {
        /// <summary>
        /// Builds the demo page of <paramref name="page"/>. Only the About page takes a view model.
        /// </summary>
        public static BasePage ToBasePage(this ComponentPage page, object viewModel = null)
        {
            // Every call builds a new page instance, so no page is cached and nothing from an
            // earlier page of the same kind is reused.
            switch (page)
            {
                case ComponentPage.Button: return new ButtonPage();
                case ComponentPage.CheckBox: return new CheckBoxPage();
                case ComponentPage.Input: return new InputPage();
                case ComponentPage.NumericBox: return new NumericBoxPage();
                case ComponentPage.ProgressBar: return new ProgressBarPage();
                case ComponentPage.Radio: return new RadioPage();
                case ComponentPage.Select: return new SelectPage();
                case ComponentPage.ToggleButton: return new ToggleButtonPage();
                case ComponentPage.TreeView: return new TreeViewPage();
                case ComponentPage.DataGrid: return new DataGridPage();
                case ComponentPage.DatePicker: return new DatePickerPage();
                case ComponentPage.MessageBox: return new MessageBoxPage();
                case ComponentPage.Message: return new MessagePage();
                case ComponentPage.Setting: return new SettingPage();
                // The view model is passed on only when it is an AboutViewModel. Any other object,
                // or none, reaches the page as null.
                case ComponentPage.About: return new AboutPage(viewModel as AboutViewModel);
                // A value with no case, such as a newly added enum member, yields null rather than
                // throwing, so callers must handle a null page.
                default: return null;
            }
        }

        /// <summary>
        /// The ComponentPage that <paramref name="page"/> shows.
        /// </summary>
        public static ComponentPage ToComponentPage(this BasePage page)
        {
            switch (page)
            {
                case ButtonPage _: return ComponentPage.Button;
                case CheckBoxPage _: return ComponentPage.CheckBox;
                case InputPage _: return ComponentPage.Input;
                case NumericBoxPage _: return ComponentPage.NumericBox;
                case ProgressBarPage _: return ComponentPage.ProgressBar;
                case RadioPage _: return ComponentPage.Radio;
                case SelectPage _: return ComponentPage.Select;
                case ToggleButtonPage _: return ComponentPage.ToggleButton;
                case TreeViewPage _: return ComponentPage.TreeView;
                case DataGridPage _: return ComponentPage.DataGrid;
                case DatePickerPage _: return ComponentPage.DatePicker;
                case MessageBoxPage _: return ComponentPage.MessageBox;
                case MessagePage _: return ComponentPage.Message;
                case SettingPage _: return ComponentPage.Setting;
                case AboutPage _: return ComponentPage.About;
                // A page of any other type, or a null page, maps to the enum's default value.
                // Callers cannot tell that apart from a real match on that value.
                default: return default(ComponentPage);
            }
        }
    }
}
