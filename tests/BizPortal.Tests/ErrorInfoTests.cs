/*
 * Checks error codes and texts: fixed resource texts, a text formatted with a URL name, and a
 * caller's message that replaces the resource text.
 */
using BizPortal.Model;
using Xunit;

namespace BizPortal.Tests
{
    public class ErrorInfoTests
    {
        [Fact]
        public void EmptyErrorHasItsCodeAndResourceText()
        {
            EmptyTitleError error = new EmptyTitleError();
            Assert.Equal(404, error.ErrorCode);
            Assert.Equal("Please enter the title.", error.Text);
            Assert.Equal("Failed to delete.", new FailedToDeleteError().Text);
        }

        [Fact]
        public void ExistsUrlNameErrorIsFormattedWithItsUrlName()
        {
            Assert.Equal("The URL name \"about-us\" is already in use.", new ExistsUrlNameError("about-us").Text);
        }

        [Fact]
        public void ActionFailedErrorUsesItsOwnMessageElseTheResource()
        {
            // A given message is used as it stands. The parameterless form falls back to the
            // resource text and has code 503.
            Assert.Equal("Disk full", new ActionFailedError("Disk full").Text);
            Assert.Equal("The action failed.", new ActionFailedError().Text);
            Assert.Equal(503, new ActionFailedError().ErrorCode);
        }
    }
}
