using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using App.Strings;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        /// <summary>
        /// Paints a tab control's header area in its own BackColor, so the 1 x 1 headers that
        /// HideTabHeaders leaves do not show.
        /// </summary>
        private class TabDrawHandler
        {
            public TabControl tabs;

            public void OnDrawTabBackground(object sender, DrawItemEventArgs e)
            {
                using (var brush = new SolidBrush(tabs.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
            }
        }

        /// <summary>
        /// Highlights a button while the mouse is over it and restores its color when it leaves.
        /// </summary>
        private class ButtonHoverHandler
        {
            public Button button;
            private Color normalBackColor;

            public void OnButtonMouseEnter(object sender, EventArgs e)
            {
                normalBackColor = button.BackColor;
                button.BackColor = ControlPaint.Dark(normalBackColor, 0.1f);
            }

            public void OnButtonMouseLeave(object sender, EventArgs e)
            {
                button.BackColor = normalBackColor;
            }
        }

        /// <summary>
        /// The session whose navigator buttons RenderNavigatorButtons builds, shared by all of them.
        /// </summary>
        private class QuestionNavContext
        {
            public ExamSession Session;
            public Selleno owner;
        }

        /// <summary>
        /// One numbered navigator button: shows its question through the display method that its
        /// session's Previous and Next buttons use, so the session keeps its own answer recorder.
        /// </summary>
        private class NavButtonClosure
        {
            public QuestionNavContext sessionContext;
            public int questionIndex;

            public void OnNavigateClicked(object sender, EventArgs e)
            {
                Selleno owner = sessionContext.owner;
                ExamSession session = sessionContext.Session;
                if (session == owner.secondSession)
                    owner.DisplaySessionQuestion(session, questionIndex);
                else if (session == owner.thirdSession)
                    owner.DisplayLabelledQuestion(session, questionIndex);
                else if (session == owner.fourthSession)
                    owner.ShowQuestion(session, questionIndex);
            }
        }

        /// <summary>
        /// A numbered button of RenderNavigatorPanel: shows question pageIndex of firstSession.
        /// </summary>
        private class PageJumpHandler
        {
            public Selleno owner;
            public int pageIndex;

            public void OnPageClicked(object sender, EventArgs e)
            {
                owner.DisplayQuestion(pageIndex);
            }
        }

        /// <summary>
        /// Draws one student's report card from row: the columns ShowStudentRecords lists, the
        /// photo where there is one, and the e-mail masked.
        /// </summary>
        private class CertificatePrinter
        {
            public Selleno owner;
            public DataRow row;

            public void OnPrintCertificatePage(object sender, PrintPageEventArgs e)
            {
                Graphics graphics = e.Graphics;
                Font font = owner.Font;
                Font titleFont = new Font(font.FontFamily, font.Size * 1.6f, FontStyle.Bold);
                float left = e.MarginBounds.Left;
                float top = e.MarginBounds.Top;

                graphics.DrawString(owner.userIdLabel.Text, titleFont, Brushes.Black, left, top);
                top += titleFont.GetHeight(graphics) * 2;

                if (row[StringCache.CachedString396()] != DBNull.Value)
                {
                    using (var ms = new MemoryStream((byte[])row[StringCache.CachedString396()]))
                    using (Image photo = Image.FromStream(ms))
                    {
                        graphics.DrawImage(photo, e.MarginBounds.Right - 120, e.MarginBounds.Top, 120, 120);
                    }
                }

                string[,] lines =
                {
                    { StringCache.CachedString700(), row[StringCache.CachedString393()].ToString() },
                    { StringCache.CachedString395(), owner.MaskEmailAddress(row[StringCache.CachedString395()].ToString()) },
                    { StringCache.CachedString669(), row[StringCache.CachedString704()].ToString() },
                    { StringCache.CachedString701(), row[StringCache.CachedString705()].ToString() },
                    { StringCache.CachedString702(), row[StringCache.CachedString702()].ToString() },
                    { StringCache.CachedString703(), row[StringCache.CachedString706()] == DBNull.Value
                        ? StringCache.DefaultText()
                        : Convert.ToDateTime(row[StringCache.CachedString706()]).ToString(StringCache.DateTimeFormat()) },
                };
                float lineHeight = font.GetHeight(graphics) * 1.5f;
                for (int i = 0; i < lines.GetLength(0); i++)
                {
                    graphics.DrawString(lines[i, 0], font, Brushes.Black, left, top);
                    graphics.DrawString(lines[i, 1], font, Brushes.Black, left + 200, top);
                    top += lineHeight;
                }
                titleFont.Dispose();
            }
        }

        /// <summary>
        /// Prints resultsTable as a table: a header line, then a line a row, going on to further
        /// pages while rows remain.
        /// </summary>
        private class ClassPrintContext
        {
            public Selleno owner;
            public DataTable resultsTable;
            private int nextRow;

            public void OnPrintResultsPage(object sender, PrintPageEventArgs e)
            {
                Graphics graphics = e.Graphics;
                Font font = owner.Font;
                float lineHeight = font.GetHeight(graphics) + 4;
                int columnCount = resultsTable.Columns.Count;

                // Each column is as wide as its widest text, header included.
                int[] widths = new int[columnCount];
                for (int c = 0; c < columnCount; c++)
                {
                    widths[c] = owner.MeasureTextWidth(graphics, font, resultsTable.Columns[c].ColumnName);
                    foreach (DataRow row in resultsTable.Rows)
                        widths[c] = Math.Max(widths[c], owner.MeasureTextWidth(graphics, font, row[c].ToString()));
                }

                float top = e.MarginBounds.Top;
                float x = e.MarginBounds.Left;
                for (int c = 0; c < columnCount; c++)
                {
                    graphics.DrawString(resultsTable.Columns[c].ColumnName, font, Brushes.Black, x, top);
                    x += widths[c];
                }
                top += lineHeight;
                graphics.DrawLine(Pens.Black, e.MarginBounds.Left, top - 2, x, top - 2);

                while (nextRow < resultsTable.Rows.Count && top + lineHeight <= e.MarginBounds.Bottom)
                {
                    x = e.MarginBounds.Left;
                    for (int c = 0; c < columnCount; c++)
                    {
                        graphics.DrawString(resultsTable.Rows[nextRow][c].ToString(), font, Brushes.Black, x, top);
                        x += widths[c];
                    }
                    top += lineHeight;
                    nextRow++;
                }

                e.HasMorePages = nextRow < resultsTable.Rows.Count;
                // A new print or preview pass starts again from the first row.
                if (!e.HasMorePages)
                    nextRow = 0;
            }
        }

        /// <summary>
        /// length random letters and digits, drawn from a cryptographic generator.
        /// </summary>
        private string GenerateRandomString(int length)
        {
            const string characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            char[] result = new char[length];
            byte[] buffer = new byte[4];
            using (var random = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < length; i++)
                {
                    random.GetBytes(buffer);
                    result[i] = characters[(int)(BitConverter.ToUInt32(buffer, 0) % characters.Length)];
                }
            }
            return new string(result);
        }

        /// <summary>
        /// The eight item labels show answerOptions in order; those past its end are blank.
        /// </summary>
        private void RefreshItemLabels()
        {
            Label[] labels = { fullNameLabel, addressLabel, item3Label, emailLabel, birthDateLabel, genderLabel, idNumberLabel, item8Label };
            for (int i = 0; i < labels.Length; i++)
                labels[i].Text = i < answerOptions.Count ? answerOptions[i] : string.Empty;
        }
    }
}
