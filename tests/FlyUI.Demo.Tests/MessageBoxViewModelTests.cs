/*
 * Checks, for each button type, which captions a message box view model lists and which result
 * each caption gives. Default behaves like OK, and the first button of each pair yields true.
 */
using FlyUI.Core;
using FlyUI.Core.ViewModel;
using System.Linq;
using Xunit;

namespace FlyUI.Demo.Tests
{
    public class MessageBoxViewModelTests
    {
        [Theory]
        [InlineData(MessageBoxButtonType.Default, new[] { "OK" }, new[] { true })]
        [InlineData(MessageBoxButtonType.OK, new[] { "OK" }, new[] { true })]
        [InlineData(MessageBoxButtonType.OKCancel, new[] { "OK", "Cancel" }, new[] { true, false })]
        [InlineData(MessageBoxButtonType.YesNo, new[] { "Yes", "No" }, new[] { true, false })]
        public void ButtonTypeShowsItsButtonsAndEachClickGivesItsResult(MessageBoxButtonType type, string[] buttons, bool[] results)
        {
            var box = new MessageBoxViewModel { ButtonType = type };

            Assert.Equal(buttons, box.Buttons);
            // Select passes each caption to ResultOf, so the results line up with the buttons by
            // position.
            Assert.Equal(results, box.Buttons.Select(box.ResultOf));
        }
    }
}
