/*
 * Checks record editing in the main window, where removing an item shifts the later items up the
 * item labels and out of the box, and the add-user window, which refuses to save while a field is
 * empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CyneZa;
using Xunit;

namespace Selleno.Tests
{
    public class RecordTests
    {
        [Fact]
        public void RemovingAnItemMovesTheLaterItemsUpItsLabels()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                Ui.Field<TabControl>(form, "mainTabs").SelectedIndex = 1;
                Ui.Field<TabControl>(form, "dashboardTabs").SelectedIndex = 0;
                // What a found record leaves behind: its items, listed in the box too.
                Ui.Field<Label>(form, "footerLabelE").Text = "record";
                // The private list and the combo box are filled alike, as a found record would
                // leave them.
                Ui.Field<List<string>>(form, "answerOptions").AddRange(new[] { "one", "two", "three" });
                var itemBox = Ui.Field<ComboBox>(form, "itemBox");
                itemBox.Items.AddRange(new object[] { "one", "two", "three" });
                itemBox.SelectedItem = "two";
                // Yes confirms removing the selected "two". "three" then moves up into the second
                // label and the third label is emptied.
                dialogs.Next(DialogResult.Yes);
                Ui.Field<Button>(form, "clearButton").PerformClick();
                Assert.Equal("one", Ui.Field<Label>(form, "fullNameLabel").Text);
                Assert.Equal("three", Ui.Field<Label>(form, "addressLabel").Text);
                Assert.Equal("", Ui.Field<Label>(form, "item3Label").Text);
                Assert.DoesNotContain("two", itemBox.Items.Cast<object>());
            });
        }

        [Fact]
        public void AddUserRefusesAnEmptyField()
        {
            Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                using (var addUser = new AddUser())
                {
                    addUser.Show();
                    // Only the user name and password are filled, leaving at least one field
                    // empty.
                    Ui.Field<TextBox>(addUser, "userNameBox").Text = "student";
                    Ui.Field<TextBox>(addUser, "passwordBox").Text = "secret";
                    Ui.Field<Button>(addUser, "saveButton").PerformClick();
                    Assert.Equal(new[] { "Please fill in every field." }, dialogs.Seen);
                    // The refused save sets no dialog result.
                    Assert.Equal(DialogResult.None, addUser.DialogResult);
                }
            });
        }
    }
}
