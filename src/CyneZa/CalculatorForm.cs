/*
 * A calculator window that does the four basic operations plus squaring and square root, with its
 * button grid built in code when the form loads. Digit presses add to the read-only display, and
 * the label above it collects the typed expression. An operator press reads the display as the
 * first operand and stores the operator. The equals press reads the second operand and applies the
 * stored operator. The isNewCalculation flag links these handlers, and every number is parsed and
 * formatted with the invariant culture, so "." is the decimal separator.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CyneZa
{
    public class CalculatorForm : Form
    {
        /// <summary>
        /// The left operand, read from the display when an operator button is pressed.
        /// </summary>
        private double number1 = 0;
        private double number2 = 0;
        private System.ComponentModel.IContainer components = null;
        private TextBox resultBox;
        private Label expressionBox;
        /// <summary>
        /// The pending operator, held as its button label. It is empty at start and again after
        /// clear.
        /// </summary>
        private string operation = "";
        /// <summary>
        /// True at start and after an operator, result, square, root or clear. While it is true,
        /// the next digit replaces the display instead of being appended to it.
        /// </summary>
        private bool isNewCalculation = true;

        public CalculatorForm()
        {
            // Creates resultBox and expressionBox. CreateButtons reads resultBox.Bottom, so this
            // must run before Load fires.
            InitializeComponent();
        }

        private void CalculatorForm_Load(object sender, EventArgs e)
        {
            resultBox.Text = "0";
            // Buttons are placed below resultBox, using its position after the designer layout has
            // been applied.
            CreateButtons();
        }

        private void CreateButtons()
        {
            // Each cell's text is both the button label and the key used below to choose its
            // handler. The empty last cell is skipped, so there is no button right of "=".
            string[,] buttons =
            {
                {"C", "√", "^2", "/"},
                {"7", "8", "9", "*"},
                {"4", "5", "6", "-"},
                {"1", "2", "3", "+"},
                {"0", ".", "=", ""}
            };

            int buttonWidth = 70;
            int buttonHeight = 60;
            int startX = 20;
            int startY = resultBox.Bottom + 10;

            for (int row = 0; row < buttons.GetLength(0); row++)
            {
                for (int col = 0; col < buttons.GetLength(1); col++)
                {
                    string text = buttons[row, col];
                    if (string.IsNullOrEmpty(text)) continue;

                    Button button = new Button();
                    button.Text = text;
                    button.Width = buttonWidth;
                    button.Height = buttonHeight;
                    // Buttons sit every 75 pixels across and 65 down (their size plus a 5-pixel
                    // gap). For example, "9" at row 1, column 2 lands at Left 20 + 2*75 = 170 and
                    // Top startY + 65.
                    button.Left = startX + col * (buttonWidth + 5);
                    button.Top = startY + row * (buttonHeight + 5);
                    button.Font = new Font("Arial", 12, FontStyle.Bold);
                    button.FlatStyle = FlatStyle.Flat;

                    // Digits and the point share one handler. Every label not matched below (/, *,
                    // -, +) goes to the operator handler.
                    if (Char.IsDigit(text[0]) || text == ".")
                    {
                        button.Click += DigitButton_Click;
                    }
                    else if (text == "=")
                    {
                        button.Click += EqualButton_Click;
                    }
                    else if (text == "C")
                    {
                        button.Click += ClearButton_Click;
                    }
                    else if (text == "√")
                    {
                        button.Click += SquareRootButton_Click;
                    }
                    else if (text == "^2")
                    {
                        button.Click += SquareButton_Click;
                    }
                    else
                    {
                        button.Click += OperatorButton_Click;
                    }

                    Controls.Add(button);
                }
            }

            // The grid is placed in fixed pixels, so the client area grows to hold it wherever the
            // form's font scaling has left it smaller.
            ClientSize = new Size(Math.Max(ClientSize.Width, 2 * startX + buttons.GetLength(1) * (buttonWidth + 5) - 5),
                Math.Max(ClientSize.Height, startY + buttons.GetLength(0) * (buttonHeight + 5) + 5));
        }

        private void DigitButton_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;

            // A number takes one decimal point; a second one within it is ignored.
            if (button.Text == "." && !isNewCalculation && resultBox.Text.Contains("."))
            {
                return;
            }

            // A leading "0" is replaced rather than extended, so pressing 7 on "0" shows "7", not
            // "07", and a point there shows "0.", not ".".
            if (isNewCalculation || resultBox.Text == "0")
            {
                resultBox.Text = button.Text == "." ? "0." : button.Text;
                expressionBox.Text += button.Text;
                isNewCalculation = false;
            }
            else
            {
                resultBox.Text += button.Text;
                expressionBox.Text += button.Text;
            }
        }

        private void OperatorButton_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            // A second operator pressed before equals overwrites this operand with whatever the
            // display then shows.
            number1 = double.Parse(resultBox.Text, CultureInfo.InvariantCulture);
            operation = button.Text;
            expressionBox.Text += " " + button.Text + " ";
            isNewCalculation = true;
        }

        private void EqualButton_Click(object sender, EventArgs e)
        {
            // The second operand comes from the display. The stored operator selects the
            // arithmetic in the switch.
            number2 = double.Parse(resultBox.Text, CultureInfo.InvariantCulture);
            double result = 0;

            switch (operation)
            {
                case "+":
                    result = number1 + number2;
                    break;
                case "-":
                    result = number1 - number2;
                    break;
                case "*":
                    result = number1 * number2;
                    break;
                case "/":
                    if (number2 == 0)
                    {
                        // Returning here leaves the display, expression, operands and flag as they
                        // were.
                        MessageBox.Show("Cannot divide by zero.");
                        return;
                    }
                    result = number1 / number2;
                    break;
            }

            // Invariant formatting produces text that the same double.Parse calls can read back
            // when this result becomes the next operand.
            resultBox.Text = result.ToString(CultureInfo.InvariantCulture);
            expressionBox.Text += " = " + result.ToString(CultureInfo.InvariantCulture);
            isNewCalculation = true;
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // This restores the same state the form starts with: display "0", empty expression and
            // no operator.
            resultBox.Text = "0";
            expressionBox.Text = "";
            number1 = 0;
            number2 = 0;
            operation = "";
            isNewCalculation = true;
        }

        private void SquareButton_Click(object sender, EventArgs e)
        {
            double value = double.Parse(resultBox.Text, CultureInfo.InvariantCulture);
            double result = value * value;
            // The value is squared in place and the expression label is left as it is. The flag
            // makes the next digit start a new number.
            resultBox.Text = result.ToString(CultureInfo.InvariantCulture);
            isNewCalculation = true;
        }

        private void SquareRootButton_Click(object sender, EventArgs e)
        {
            double value = double.Parse(resultBox.Text, CultureInfo.InvariantCulture);
            // Negative input is refused with a message before Math.Sqrt is called, and the display
            // and flag stay unchanged.
            if (value < 0)
            {
                MessageBox.Show("Cannot calculate square root of negative number.");
                return;
            }
            double result = Math.Sqrt(value);
            resultBox.Text = result.ToString(CultureInfo.InvariantCulture);
            isNewCalculation = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form disposes its child controls, which include the generated buttons added
            // to Controls.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculatorForm));
            resultBox = new TextBox();
            expressionBox = new Label();
            SuspendLayout();
            // 
            // resultBox
            // 
            resultBox.BackColor = Color.White;
            resultBox.Font = new Font("Arial", 19.8000011F, FontStyle.Regular, GraphicsUnit.Point, 0);
            resultBox.Location = new Point(12, 36);
            resultBox.Name = "resultBox";
            resultBox.ReadOnly = true;
            resultBox.Size = new Size(315, 51);
            resultBox.TabIndex = 0;
            // 
            // expressionBox
            // 
            expressionBox.AutoSize = true;
            expressionBox.Font = new Font("Arial", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            expressionBox.Location = new Point(12, 9);
            expressionBox.Name = "expressionBox";
            expressionBox.Size = new Size(0, 25);
            expressionBox.TabIndex = 23;
            // 
            // CalculatorForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(339, 429);
            Controls.Add(expressionBox);
            Controls.Add(resultBox);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "CalculatorForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Calculator";
            Load += CalculatorForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
