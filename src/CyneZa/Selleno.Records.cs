/*
 * Loads one student's record from MySQL into labels and an answer list, and lets the user remove
 * answers from that list. It also searches history and grade data into grids, shows the details of
 * a chosen row, styles grids and the info rich text, and runs a one-second exam countdown. When
 * the countdown ends it saves the result and unlocks the window. Label text serves as shared state
 * between methods: the footer labels gate deletion and the summary, the row handlers fill the
 * detail labels, and other methods read those labels later. The connection string, answerOptions,
 * examDuration, countdownTimer and the saved window size and location are the other shared fields.
 * LockFormForSession and UnlockForm are a pair, and the countdown's end is one caller of
 * UnlockForm.
 */
using App.Strings;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        /// <summary>
        /// Fills the record labels from the first row the query returns; any further rows are
        /// ignored because Read is called once. If the exam code label or the trimmed user name is
        /// empty, it returns silently and leaves every label unchanged.
        /// </summary>
        private void LoadStudentRecord()
        {
            string examCode = examCodeLabel.Text;
            string userName = userNameBox.Text.Trim();
            string detail = detailBox.Text.Trim();

            if (string.IsNullOrEmpty(examCode) || string.IsNullOrEmpty(userName))
                return;

            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                try
                {
                    conn.Open();

                    // An empty detail selects the two-parameter query; otherwise the other query
                    // is used and a third parameter is added below, so each query gets exactly the
                    // parameters it expects.
                    string query = string.IsNullOrEmpty(detail) ? StringCache.CachedString535() : StringCache.CachedString534();

                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue(StringCache.aM(), userName);
                        cmd.Parameters.AddWithValue(StringCache.CachedString471(), examCode);
                        if (!string.IsNullOrEmpty(detail))
                            cmd.Parameters.AddWithValue(StringCache.CachedString470(), detail);

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The ?? keeps the old text only when the indexer yields null. A
                                // database NULL arrives as DBNull.Value, whose ToString is an
                                // empty string, so a NULL column clears the label instead of
                                // keeping it.
                                fullNameLabel.Text = reader[StringCache.CachedString506()]?.ToString() ?? fullNameLabel.Text;
                                addressLabel.Text = reader[StringCache.CachedString507()]?.ToString() ?? addressLabel.Text;
                                item3Label.Text = reader[StringCache.CachedString508()]?.ToString() ?? item3Label.Text;
                                emailLabel.Text = reader[StringCache.CachedString509()]?.ToString() ?? emailLabel.Text;
                                birthDateLabel.Text = reader[StringCache.CachedString510()]?.ToString() ?? birthDateLabel.Text;
                                genderLabel.Text = reader[StringCache.CachedString511()]?.ToString() ?? genderLabel.Text;
                                idNumberLabel.Text = reader[StringCache.CachedString512()]?.ToString() ?? idNumberLabel.Text;
                                item8Label.Text = reader[StringCache.CachedString513()]?.ToString() ?? item8Label.Text;
                                footerLabelE.Text = reader[StringCache.Ch()]?.ToString() ?? footerLabelE.Text;
                                // The date column is checked against DBNull first because
                                // Convert.ToDateTime cannot convert DBNull. Unlike the other
                                // columns, a NULL date here keeps the label's previous text.
                                dateLabel2.Text = reader[StringCache.CachedString514()] != DBNull.Value ? Convert.ToDateTime(reader[StringCache.CachedString514()]).ToString(StringCache.CachedString500()) : dateLabel2.Text;
                                codeLabel.Text = reader[StringCache.CachedString494()]?.ToString() ?? codeLabel.Text;

                                // Rebuilds answerOptions from eight columns named by a shared
                                // prefix plus 1 to 8, and skips empty or NULL values. For example,
                                // if only the columns ending in 1, 2 and 5 hold text, the list
                                // holds those three values in that order.
                                answerOptions.Clear();
                                for (int i = 1; i <= 8; i++)
                                {
                                    string? key = reader[$"{StringCache.CachedString425()}{i}"]?.ToString();
                                    if (!string.IsNullOrEmpty(key))
                                        answerOptions.Add(key);
                                }

                                // The notice needs a non-empty code and a footer value that
                                // matches the cached string after trimming, ignoring case.
                                if (!string.IsNullOrEmpty(codeLabel.Text) && footerLabelE.Text.Trim().Equals(StringCache.CachedString418(), StringComparison.OrdinalIgnoreCase))
                                {
                                    MessageBox.Show(StringCache.CachedString536(), StringCache.CachedString537(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show(StringCache.CachedString538(), StringCache.CachedString422(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while opening, querying or reading lands here; labels already
                    // assigned before the failure keep their new text.
                    MessageBox.Show(StringCache.CachedString539() + ex.Message, StringCache.CachedString485(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Refuses to work when footerLabelE exactly equals a cached value; this comparison is
        /// case-sensitive and untrimmed, unlike the one in LoadStudentRecord. It then requires a
        /// selection and a Yes answer before removing anything.
        /// </summary>
        private void DeleteSelectedItem(object sender, EventArgs e)
        {
            if (footerLabelE.Text == StringCache.CachedString458())
            {
                MessageBox.Show(StringCache.CachedString540(), StringCache.CachedString460(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string? selectedKey = itemBox.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(selectedKey))
            {
                MessageBox.Show(StringCache.CachedString541(), StringCache.CachedString431(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = MessageBox.Show(StringCache.CachedString542() + selectedKey + StringCache.CachedString543(),
                                                 StringCache.CachedString544(), MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The key is removed from answerOptions first and RefreshItemLabels runs after
                // that, then the combo item goes. List.Remove drops only the first matching entry.
                // A key not found in answerOptions leaves both the list and itemBox untouched.
                if (answerOptions.Contains(selectedKey))
                {
                    answerOptions.Remove(selectedKey);
                    RefreshItemLabels();
                    itemBox.Items.Remove(selectedKey);
                    MessageBox.Show(StringCache.CachedString545() + selectedKey + StringCache.CachedString546(), StringCache.CachedString547(),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(StringCache.CachedString548(), StringCache.ak(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Runs only on OK; Cancel does nothing. With UseShellExecute the operating system chooses
        /// how to open the path, and any launch error is caught and shown.
        /// </summary>
        private void OpenHelpPage(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show(StringCache.CachedString549(),
                                                      StringCache.CachedString550(), MessageBoxButtons.OKCancel,
                                                      MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    string scriptPath = StringCache.CachedString551();
                    ProcessStartInfo psi = new ProcessStartInfo { FileName = scriptPath, UseShellExecute = true };
                    Process.Start(psi);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringCache.CachedString552() + ex.Message, StringCache.CachedString553(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Mirrors the hint button's caption in the status label, then switches the dashboard to
        /// tab index 1.
        /// </summary>
        private void ShowContentTab(object sender, EventArgs e)
        {
            statusLabel.Text = hintButton.Text;
            dashboardTabs.SelectedIndex = 1;
        }
        /// <summary>
        /// Each of the eight history link handlers differs only in its link. Each copies the link
        /// text into footerLabelN and searches with the trimmed text.
        /// </summary>
        private void OnHistoryLink8Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkEight.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }
        private void OnHistoryLink7Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkSeven.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }
        private void OnHistoryLink6Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkSix.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }
        private void OnHistoryLink5Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkFive.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }
        private void OnHistoryLink4Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkFour.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }
        private void OnHistoryLink3Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkThree.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }
        private void OnHistoryLink2Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkTwo.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }
        private void OnHistoryLink1Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            footerLabelN.Text = historyLinkOne.Text; string key = footerLabelN.Text.Trim(); SearchRecords(key);
        }

        /// <summary>
        /// Binds historyGrid to a new table on each call, which replaces the previous results. The
        /// filter is wrapped on both sides with the same cached string, so the default empty name
        /// yields just that string twice. The second parameter comes from footerLabelM.
        /// </summary>
        private void SearchRecords(string productName = "")
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand(StringCache.CachedString554(), conn))
                    {
                        cmd.Parameters.AddWithValue(StringCache.CachedString555(), StringCache.cC() + productName + StringCache.cC());
                        cmd.Parameters.AddWithValue(StringCache.CachedString556(), footerLabelM.Text.Trim());
                        using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
                        {
                            DataTable dt = new DataTable();
                            // Fill opens and closes the connection itself, so no explicit Open is
                            // needed. If Fill throws, DataSource is not reassigned and the grid
                            // keeps its old rows.
                            adapter.Fill(dt);
                            // Columns are generated from the result set, so the column names used
                            // by the row-detail handlers must come from this query.
                            historyGrid.AutoGenerateColumns = true;
                            historyGrid.DataSource = dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringCache.CachedString557() + ex.Message, StringCache.CachedString485(), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes the grid read-only, with no user row adding, deleting or resizing. Only one full
        /// row can be selected at a time, columns fill the width and scrolling is vertical only.
        /// </summary>
        private void StyleGrid(DataGridView grid)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.ReadOnly = true;

            grid.BackgroundColor = Color.White;
            grid.BorderStyle = BorderStyle.None;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            grid.GridColor = Color.Gainsboro;

            // Header visual styles must be off, or the custom header back color below would not be
            // drawn.
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 122, 204);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            grid.ColumnHeadersDefaultCellStyle.Font = new Font(StringCache.H(), 10, FontStyle.Bold);
            // The header height is fixed at 40 and resizing is disabled, so this height cannot be
            // changed by dragging.
            grid.ColumnHeadersHeight = 40;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            grid.DefaultCellStyle.Font = new Font(StringCache.H(), 9.5f);
            grid.DefaultCellStyle.ForeColor = Color.Black;
            grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 240, 255);
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            grid.RowTemplate.Height = 32;

            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 248, 252);

            grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            grid.ScrollBars = ScrollBars.Vertical;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;

            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Sets the base look of the read-only info box, then restyles six phrases: the first with
        /// a 16-point bold dark blue, the second with 11-point gray italic, and the other four with
        /// 12-point bold dark blue.
        /// </summary>
        private void FormatInfoText()
        {
            infoTextBox.Font = new Font(StringCache.H(), 11);
            infoTextBox.BackColor = Color.White;
            infoTextBox.ForeColor = Color.Black;
            infoTextBox.ReadOnly = true;
            infoTextBox.BorderStyle = BorderStyle.None;

            FormatMatchingText(StringCache.CachedString558(), 16, FontStyle.Bold, Color.FromArgb(10, 61, 98));
            FormatMatchingText(StringCache.CachedString559(), 11, FontStyle.Italic, Color.Gray);

            FormatMatchingText(StringCache.CachedString560(), 12, FontStyle.Bold, Color.FromArgb(10, 61, 98));
            FormatMatchingText(StringCache.CachedString561(), 12, FontStyle.Bold, Color.FromArgb(10, 61, 98));
            FormatMatchingText(StringCache.CachedString562(), 12, FontStyle.Bold, Color.FromArgb(10, 61, 98));
            FormatMatchingText(StringCache.CachedString563(), 12, FontStyle.Bold, Color.FromArgb(10, 61, 98));
        }

        /// <summary>
        /// Styles only the first occurrence of the text, found with a culture-sensitive IndexOf.
        /// For example, a phrase five characters long starting at index 10 selects (10, 5). Text
        /// that is not found changes nothing. Select(0, 0) then clears the selection so no text is
        /// left highlighted.
        /// </summary>
        private void FormatMatchingText(string text, float size, FontStyle style, Color color)
        {
            int index = infoTextBox.Text.IndexOf(text);
            if (index >= 0)
            {
                infoTextBox.Select(index, text.Length);
                infoTextBox.SelectionFont = new Font(StringCache.H(), size, style);
                infoTextBox.SelectionColor = color;
                infoTextBox.Select(0, 0);
            }
        }
        /// <summary>
        /// Reloads the tutor list before repeating ShowContentTab's status update and switch to tab
        /// index 1.
        /// </summary>
        private void OnBackLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoadTutorList();
            statusLabel.Text = hintButton.Text;
            dashboardTabs.SelectedIndex = 1;
        }
        private void OnPlaceholderClick3(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// WriteReport runs before the check, so it runs even when the method returns early. The
        /// summary is stopped when footerLabelE equals either of two cached values or is blank.
        /// </summary>
        private void ConfirmSummary(object sender, EventArgs e)
        {
            WriteReport();
            if (footerLabelE.Text == StringCache.CachedString418() || footerLabelE.Text == StringCache.Be() || string.IsNullOrWhiteSpace(footerLabelE.Text))
            {
                MessageBox.Show(StringCache.CachedString564(), StringCache.CachedString565(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            InitReadOnlyTextBox();
            // Copies the record labels into the grade links in a fixed crossover order. For
            // example, the full name goes to link eight and the address to link six.
            gradesLabel.Text = answerComboBox.Text;
            gradeLinkEight.Text = fullNameLabel.Text;
            gradeLinkSix.Text = addressLabel.Text;
            gradeLinkFour.Text = item3Label.Text;
            gradeLinkTwo.Text = emailLabel.Text;
            gradeLinkSeven.Text = birthDateLabel.Text;
            gradeLinkFive.Text = genderLabel.Text;
            gradeLinkThree.Text = idNumberLabel.Text;
            gradeLinkOne.Text = item8Label.Text;

            statusLabel.Text = resetButton.Text;
            // Tab index 4 must exist on dashboardTabs.
            dashboardTabs.SelectedIndex = 4;
            MessageBox.Show(StringCache.CachedString566(), StringCache.CachedString567(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// A header click reports row index -1 and is ignored. The five column names read here must
        /// exist in historyGrid's generated columns, because the Cells indexer throws for an
        /// unknown name.
        /// </summary>
        private void ShowClickedRowDetails(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = historyGrid.Rows[e.RowIndex];

            string productName = r.Cells[StringCache.CachedString425()].Value?.ToString();
            string materialCode = r.Cells[StringCache.CachedString568()].Value?.ToString();
            string section = r.Cells[StringCache.CachedString569()].Value?.ToString();
            string unit = r.Cells[StringCache.CachedString570()].Value?.ToString();
            string price = r.Cells[StringCache.CachedString571()].Value?.ToString();

            MessageBox.Show($"{StringCache.CachedString572()}{productName}{StringCache.Bc()}{StringCache.CachedString573()}{materialCode}{StringCache.Bc()}{StringCache.CachedString574()}{section}{StringCache.Bc()}{StringCache.CachedString575()}{unit}{StringCache.Bc()}{StringCache.CachedString576()}{price}",
                            StringCache.CachedString577(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Uses the first selected row. It differs from the click handler only in its guard for no
        /// selection and its message prefix and title.
        /// </summary>
        private void ShowSelectedRowDetails(object sender, EventArgs e)
        {
            if (historyGrid.SelectedRows.Count == 0)
            {
                MessageBox.Show(StringCache.CachedString578(), StringCache.CachedString579(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataGridViewRow r = historyGrid.SelectedRows[0];
            string productName = r.Cells[StringCache.CachedString425()].Value?.ToString();
            string materialCode = r.Cells[StringCache.CachedString568()].Value?.ToString();
            string section = r.Cells[StringCache.CachedString569()].Value?.ToString();
            string unit = r.Cells[StringCache.CachedString570()].Value?.ToString();
            string price = r.Cells[StringCache.CachedString571()].Value?.ToString();

            MessageBox.Show($"{StringCache.CachedString580()}{productName}{StringCache.Bc()}{StringCache.CachedString573()}{materialCode}{StringCache.Bc()}{StringCache.CachedString574()}{section}{StringCache.Bc()}{StringCache.CachedString575()}{unit}{StringCache.Bc()}{StringCache.CachedString576()}{price}",
                            StringCache.CachedString581(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void ExitApplication(object sender, EventArgs e) => Application.Exit();

        /// <summary>
        /// There is no catch here; database errors go to the caller. The code comes from codeLabel,
        /// filled by LoadStudentRecord.
        /// </summary>
        private void SaveRecordValue(string studentId, string paymentId)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                using (MySqlCommand cmd = new MySqlCommand(StringCache.CachedString582(), conn))
                {
                    cmd.Parameters.AddWithValue(StringCache.aM(), studentId);
                    cmd.Parameters.AddWithValue(StringCache.CachedString583(), paymentId);
                    // The trimmed code label fills the parameter whose name LoadStudentRecord also
                    // uses for the optional detail. The count returned by ExecuteNonQuery is not
                    // used.
                    cmd.Parameters.AddWithValue(StringCache.CachedString470(), codeLabel.Text.Trim());
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private void OnPlaceholderLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
        /// <summary>
        /// Returns without touching gradesGrid when the filter or the trimmed exam label is empty.
        /// Otherwise it binds the results and shows only one column, whose header becomes the
        /// filter text.
        /// </summary>
        private void LoadSearchGrid(string filterText)
        {
            string examCode = examLabel.Text.Trim();
            if (string.IsNullOrEmpty(filterText) || string.IsNullOrEmpty(examCode))
                return;

            string sql = StringCache.CachedString584();

            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue(StringCache.CachedString555(), filterText);
                    cmd.Parameters.AddWithValue(StringCache.CachedString424(), examCode);

                    MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adapter.Fill(dt);

                    gradesGrid.DataSource = dt;

                    // The other columns are hidden, not removed, so the row-detail handlers can
                    // still read their cells.
                    foreach (DataGridViewColumn col in gradesGrid.Columns)
                    {
                        col.Visible = (col.Name == StringCache.CachedString414());
                    }

                    gradesGrid.Columns[StringCache.CachedString414()].HeaderText = filterText;

                    gradesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                    gradesGrid.RowHeadersVisible = false;
                    gradesGrid.AllowUserToAddRows = false;
                    gradesGrid.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringCache.CachedString585() + ex.Message,
                    StringCache.ak(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Copies five cells of the clicked row into the detail labels. A null value gives the
        /// cached fallback, while a DBNull cell gives an empty string. Header clicks, with row
        /// index -1, are ignored.
        /// </summary>
        private void FillDetailsFromSearchRow(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = gradesGrid.Rows[e.RowIndex];
            detailIdLabel.Text = r.Cells[StringCache.CachedString425()].Value?.ToString() ?? StringCache.ai();
            detailNameLabel.Text = r.Cells[StringCache.CachedString414()].Value?.ToString() ?? StringCache.ai();
            detailDateLabel.Text = r.Cells[StringCache.CachedString426()].Value?.ToString() ?? StringCache.ai();
            // detailRoomLabel is later parsed by StartSubjectCountdown as whole minutes.
            detailRoomLabel.Text = r.Cells[StringCache.CachedString427()].Value?.ToString() ?? StringCache.ai();
            detailStatusLabel.Text = r.Cells[StringCache.CachedString428()].Value?.ToString() ?? StringCache.ai();
        }

        /// <summary>
        /// Same copying as FillDetailsFromSearchRow, wired to the double-click event.
        /// </summary>
        private void FillDetailsFromDoubleClickedSearchRow(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = gradesGrid.Rows[e.RowIndex];
            detailIdLabel.Text = r.Cells[StringCache.CachedString425()].Value?.ToString() ?? StringCache.ai();
            detailNameLabel.Text = r.Cells[StringCache.CachedString414()].Value?.ToString() ?? StringCache.ai();
            detailDateLabel.Text = r.Cells[StringCache.CachedString426()].Value?.ToString() ?? StringCache.ai();
            detailRoomLabel.Text = r.Cells[StringCache.CachedString427()].Value?.ToString() ?? StringCache.ai();
            detailStatusLabel.Text = r.Cells[StringCache.CachedString428()].Value?.ToString() ?? StringCache.ai();
        }

        /// <summary>
        /// Needs a positive whole number of minutes. For example, "45" sets examDuration to 45
        /// minutes, while "0", "-5" or "4.5" show a message and start nothing. The timer fires
        /// every 1000 ms, so each tick stands for one second.
        /// </summary>
        private void StartSubjectCountdown()
        {
            if (!int.TryParse(detailRoomLabel.Text, out int minutes) || minutes <= 0)
            {
                MessageBox.Show(StringCache.CachedString586(), StringCache.ak());
                return;
            }

            examDuration = TimeSpan.FromMinutes(minutes);
            countdownLabel.Text = examDuration.ToString(StringCache.CachedString587());
            countdownLabel.ForeColor = Color.Black;

            countdownTimer = new System.Windows.Forms.Timer();
            countdownTimer.Interval = 1000;
            countdownTimer.Tick += OnCountdownTick;
            countdownTimer.Start();
        }

        /// <summary>
        /// Counts down one second per tick and turns the label red once 180 seconds or fewer
        /// remain. For example, 45 minutes is 2700 seconds, so red starts on the tick that reaches
        /// 180, the 2520th tick. The tick that reaches zero only updates the text; the next tick
        /// takes the finishing branch.
        /// </summary>
        private void OnCountdownTick(object? sender, EventArgs e)
        {
            if (examDuration.TotalSeconds > 0)
            {
                examDuration = examDuration.Subtract(TimeSpan.FromSeconds(1));
                countdownLabel.Text = examDuration.ToString(StringCache.CachedString587());
                if (examDuration.TotalSeconds <= 180)
                {
                    countdownLabel.ForeColor = Color.Red;
                }
            }
            else
            {
                // The timer is stopped before the save and the modal message. A WinForms timer
                // keeps ticking while a message box is open, so without this the finishing branch
                // would repeat on each later tick.
                countdownTimer.Stop();
                countdownLabel.Text = StringCache.CachedString588();
                countdownLabel.ForeColor = Color.Red;

                mainTabs.SelectedIndex = 1;

                SaveExamResult();
                UnlockForm();
                MessageBox.Show(StringCache.CachedString589(), StringCache.CachedString590(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns the scalar result as an int. A null scalar, meaning no row, converts to 0, while
        /// a DBNull scalar cannot be converted. Database errors are not caught here.
        /// </summary>
        private int CountRecords(string studentId, string studentName)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                using (MySqlCommand cmd = new MySqlCommand(StringCache.CachedString591(), conn))
                {
                    cmd.Parameters.AddWithValue(StringCache.aM(), studentId);
                    cmd.Parameters.AddWithValue(StringCache.CachedString424(), studentName);
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Saves the current size and location, removes the window buttons, fixes the border,
        /// clears minimized or maximized state and keeps the form on top. It then reapplies the
        /// saved size and location so the border and state changes do not move or resize the
        /// window.
        /// </summary>
        private void LockFormForSession()
        {
            windowSize = this.Size;
            windowLocation = base.Location;

            base.ControlBox = false;
            base.MinimizeBox = false;
            base.MaximizeBox = false;

            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.WindowState = FormWindowState.Normal;
            base.TopMost = true;
            this.Size = windowSize;
            base.Location = windowLocation;
        }

        /// <summary>
        /// Restores the buttons, a sizable border and normal z-order. It does not change
        /// WindowState or reapply the saved size and location.
        /// </summary>
        private void UnlockForm()
        {
            base.ControlBox = true;
            base.MinimizeBox = true;
            base.MaximizeBox = true;
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.TopMost = false;
        }
    }
}
