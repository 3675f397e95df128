using System.Windows.Forms;
using Xunit;

namespace Selleno.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheSignInPage()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                var mainTabs = Ui.Field<TabControl>(form, "mainTabs");
                Assert.True(form.Visible);
                Assert.Equal(0, mainTabs.SelectedIndex);
                Assert.Equal("introTabPage", mainTabs.SelectedTab.Name);
                // The machine id is shown, and the start's own messages were answered: the
                // online check's, and the end where the start needs the absent string table.
                Assert.False(string.IsNullOrEmpty(Ui.Field<Label>(form, "machineIdLabel").Text));
                Assert.Contains(nameof(ThreadExceptionDialog), dialogs.Seen);
                Assert.True(dialogs.Seen.Count >= 2);
            });
        }
    }
}
