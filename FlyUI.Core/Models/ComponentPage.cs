namespace FlyUI.Core.Models
{
    /// <summary>
    /// The demo pages of the component browser, one per component.
    /// </summary>
    public enum ComponentPage
    {
        Button,
        CheckBox,
        Input,
        NumericBox,
        ProgressBar,
        Radio,
        Select,
        ToggleButton,
        TreeView,
        DataGrid,
        DatePicker,
        MessageBox,
        Message,
        Setting,
        About
    }
}
