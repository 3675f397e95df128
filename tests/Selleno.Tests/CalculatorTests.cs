/*
 * Drives the calculator window through its own buttons and checks the display text and the message
 * boxes it raises. Each test runs on the shared UI thread with a fresh calculator and a fresh
 * Dialogs helper, which answers every message box and keeps its text in Seen, so a test can assert
 * both the result shown and which refusals were reported.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CyneZa;
using Xunit;

namespace Selleno.Tests
{
    public class CalculatorTests
    {
        /// <summary>
        /// Splits on single spaces, and each token must match exactly one button caption because
        /// Single throws on none or several, so "1 6" presses 1 and then 6.
        /// </summary>
        static void Press(Form calculator, string keys)
        {
            foreach (string key in keys.Split(' '))
                calculator.Controls.OfType<Button>().Single(b => b.Text == key).PerformClick();
        }

        /// <summary>
        /// Dialogs is opened before the calculator and disposed after it, so its timer is running
        /// whenever the calculator shows a message box.
        /// </summary>
        static void WithCalculator(System.Action<CalculatorForm, TextBox, Dialogs> body)
        {
            Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                using (var calculator = new CalculatorForm())
                {
                    calculator.Show();
                    // Lets the messages queued by Show run before any button is clicked.
                    Application.DoEvents();
                    body(calculator, Ui.Field<TextBox>(calculator, "resultBox"), dialogs);
                }
            });
        }

        [Fact]
        public void AddsChainsClearsAndTakesRootsAndSquares()
        {
            WithCalculator((calculator, display, dialogs) =>
            {
                Assert.NotNull(calculator.Icon);
                // Each button must lie wholly inside the client area, and its caption names the
                // failing button.
                Assert.All(calculator.Controls.OfType<Button>(), b => Assert.True(calculator.ClientRectangle.Contains(b.Bounds), b.Text));
                Press(calculator, "7 + 8 =");
                Assert.Equal("15", display.Text);
                // Chaining starts from the last result: 15 * 2 gives 30.
                Press(calculator, "* 2 =");
                Assert.Equal("30", display.Text);
                Press(calculator, "C");
                Assert.Equal("0", display.Text);
                // After C, the digits 1 and 6 build 16, √ gives 4, and ^2 squares it back to 16.
                Press(calculator, "1 6 √");
                Assert.Equal("4", display.Text);
                Press(calculator, "^2");
                Assert.Equal("16", display.Text);
                Assert.Empty(dialogs.Seen);
            });
        }

        [Fact]
        public void DecimalPointStartsAtZeroCountsOnceAndReadsAlikeInACommaLocale()
        {
            WithCalculator((calculator, display, dialogs) =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // In German the decimal separator is a comma, yet the display is expected to keep
                // a point. The culture is restored in finally because every test shares this UI
                // thread.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    Press(calculator, ". 5");
                    Assert.Equal("0.5", display.Text);
                    // The second point is ignored, so "1 . 2 . 5" reads 1.25, and 0.5 + 1.25 =
                    // 1.75.
                    Press(calculator, "+ 1 . 2 . 5 =");
                    Assert.Equal("1.75", display.Text);
                    Assert.Empty(dialogs.Seen);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        [Fact]
        public void DivisionByZeroAndRootOfANegativeAreRefused()
        {
            WithCalculator((calculator, display, dialogs) =>
            {
                // The refused division is reported once and the display drops back to 0.
                Press(calculator, "8 / 0 =");
                Assert.Equal(new[] { "Cannot divide by zero." }, dialogs.Seen);
                Assert.Equal("0", display.Text);
                Press(calculator, "C 3 - 5 =");
                Assert.Equal("-2", display.Text);
                // √ of -2 is refused with a message, and the display keeps -2.
                Press(calculator, "√");
                Assert.Equal("Cannot calculate square root of negative number.", dialogs.Seen.Last());
                Assert.Equal("-2", display.Text);
            });
        }
    }
}
