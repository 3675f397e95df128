/*
 * Checks how the main window moves between pages: the dashboard side buttons and the status
 * caption they set, the summary step refused without a record, the subject buttons that pick a
 * chart tab and title, and the confirmation before returning to the sign-in page. Each test opens
 * the window through Ui.WithSelleno and reads private controls by reflection.
 */
using System.Windows.Forms;
using Xunit;

namespace Selleno.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void SideButtonsSelectTheirPageAndCopyTheirCaption()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                var dashboardTabs = Ui.Field<TabControl>(form, "dashboardTabs");
                var statusLabel = Ui.Field<Label>(form, "statusLabel");
                Ui.Field<TabControl>(form, "mainTabs").SelectedIndex = 1;
                // The summary and exam-choice steps go on only once a record is shown.
                Ui.Field<Label>(form, "footerLabelE").Text = "record";
                // Each pair is a button and the dashboard page it should select. The page is reset
                // to 2 before every click so that a move can be seen, and the status label must
                // then carry the button's caption.
                foreach (var (name, page) in new[] { ("exitButton", 0), ("hintButton", 1), ("nextButton", 3), ("resetButton", 4) })
                {
                    var button = Ui.Field<Button>(form, name);
                    dashboardTabs.SelectedIndex = 2;
                    button.PerformClick();
                    Assert.Equal(page, dashboardTabs.SelectedIndex);
                    Assert.Equal(button.Text, statusLabel.Text);
                }
            });
        }

        [Fact]
        public void SummaryWithoutARecordStaysOnItsPage()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                var dashboardTabs = Ui.Field<TabControl>(form, "dashboardTabs");
                Ui.Field<TabControl>(form, "mainTabs").SelectedIndex = 1;
                dashboardTabs.SelectedIndex = 2;
                int before = dialogs.Seen.Count;
                // With no record shown, the summary step keeps page 2 and raises exactly one
                // message.
                Ui.Field<Button>(form, "resetButton").PerformClick();
                Assert.Equal(2, dashboardTabs.SelectedIndex);
                Assert.Equal(before + 1, dialogs.Seen.Count);
            });
        }

        [Fact]
        public void SubjectButtonsSelectTheirExamPage()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                var chartTabs = Ui.Field<TabControl>(form, "chartTabControl");
                Ui.Field<TabControl>(form, "mainTabs").SelectedIndex = 2;
                // Each triple gives a button, the chart tab it selects, and the label that
                // receives its caption. Neighbouring entries have different tabs, so each click
                // must move the selection.
                foreach (var (name, page, title) in new[] { ("subjectButtonFour", 3, "optionLabelV"), ("subjectButtonThree", 2, "optionLabelP"), ("subjectButtonTwo", 1, "optionLabelI"), ("subjectButtonOne", 0, "reportLabelSeven") })
                {
                    var button = Ui.Field<Button>(form, name);
                    button.PerformClick();
                    Assert.Equal(page, chartTabs.SelectedIndex);
                    Assert.Equal(button.Text, Ui.Field<Label>(form, title).Text);
                }
            });
        }

        [Fact]
        public void ReturnToStartAsksAndOnYesShowsTheSignInPage()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                var mainTabs = Ui.Field<TabControl>(form, "mainTabs");
                var signOut = Ui.Field<Button>(form, "skipButton");
                mainTabs.SelectedIndex = 1;
                // The queued answer goes to the confirmation: No keeps page 1, and Yes goes to
                // page 0.
                dialogs.Next(DialogResult.No);
                signOut.PerformClick();
                Assert.Equal(1, mainTabs.SelectedIndex);
                dialogs.Next(DialogResult.Yes);
                signOut.PerformClick();
                Assert.Equal(0, mainTabs.SelectedIndex);
            });
        }
    }
}
