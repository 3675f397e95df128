/*
 * Exam-session handlers for the Selleno form, reading their inputs from the form's labels, text
 * boxes and check boxes. BeginExamClick checks the entered time, asks for confirmation and then
 * sends control to one of three finish paths based on the exam code. One of those paths,
 * SubmitExam, scores answers from firstSession, inserts a row into tbl_exam_record and then sends
 * the result email. Other handlers build a pass/fail summary from the newest tbl_examset_plan row,
 * delete a plan row after prompting, and lift the form lock while the calculator is open. Each
 * database call opens its own MySqlConnection from connectionString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        private void SubmitExam()
        {
            try
            {
                string userId = this.userIdLabel.Text.Trim();
                string subjectId = this.classLabel2.Text.Trim();
                // Both identifiers come from labels filled on another screen, so a blank label
                // stops the submit before any scoring or database work.
                if (string.IsNullOrWhiteSpace(userId) || string.IsNullOrWhiteSpace(subjectId))
                {
                    MessageBox.Show("Please select User ID and Subject in Screen 1.", "Selleno", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Each part is worth 10 marks per correct answer, so 3 and 2 correct answers give
                // CQ1=30, CQ2=20 and a total of 40.
                int firstPartScore = this.ScoreAnswers(this.resultsRichBox.Text);
                int secondPartScore = this.ScoreAnswers(this.noticeBox.Text);
                int totalMarks = firstPartScore + secondPartScore;
                string partScores = $"CQ1={firstPartScore}, CQ2={secondPartScore}";
                // Local time from DateTime.Now is what goes into ExamDate.
                DateTime now = DateTime.Now;
                using (MySqlConnection connection = new MySqlConnection(this.connectionString))
                {
                    connection.Open();
                    // The connection and command sit in using blocks, so they are closed even when
                    // ExecuteNonQuery throws into the catch below.
                    using (MySqlCommand command = new MySqlCommand("INSERT INTO tbl_exam_record (user_id, subject_id, ExamSetID, ScreenActive, FullScreenMode, TabSwitchCount, EventDetails, MarksCalc, ExamDate) VALUES (@uid, @sid, @eid, @screen, @fs, @tab, @evt, @marks, @exam_date)", connection))
                    {
                        command.Parameters.AddWithValue("@uid", userId);
                        command.Parameters.AddWithValue("@sid", subjectId);
                        // The screen and event fields get fixed values here (empty text,
                        // full-screen flag 1, event text "Selleno"), not anything measured from
                        // the session.
                        command.Parameters.AddWithValue("@screen", "");
                        command.Parameters.AddWithValue("@eid", this.examCodeLabel.Text.Trim());
                        command.Parameters.AddWithValue("@fs", 1);
                        command.Parameters.AddWithValue("@evt", "Selleno");
                        // The per-part score text, such as "CQ1=30, CQ2=20", is written to the
                        // TabSwitchCount column.
                        command.Parameters.AddWithValue("@tab", partScores);
                        command.Parameters.AddWithValue("@marks", totalMarks);
                        command.Parameters.AddWithValue("@exam_date", now);
                        command.ExecuteNonQuery();
                    }
                }
                // The email is sent only after the insert has succeeded, so if sending fails, the
                // catch reports an error even though the record is already stored.
                this.SendResultEmail(userId, subjectId, firstPartScore, secondPartScore);
                MessageBox.Show("Exam completed and saved to Supabase!", "Selleno", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving exam record: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Adds 10 for each entry in firstSession.UserAnswers whose value equals the correctoption
        /// column of the Questions row at that entry's key. A missing session, question table or
        /// answer map gives 0. A key outside the row range throws, and inside SubmitExam that
        /// exception ends up in its catch.
        /// </summary>
        private int ScoreAnswers(string section)
        {
            int score = 0;
            if (firstSession?.Questions == null || firstSession.UserAnswers == null)
            {
                return 0;
            }
            foreach (KeyValuePair<int, string> userAnswer in firstSession.UserAnswers)
            {
                int key = userAnswer.Key;
                string value = userAnswer.Value;
                string correctOption = firstSession.Questions.Rows[key]["correctoption"].ToString();
                // The comparison is an exact, case-sensitive string match against the column's
                // ToString() text.
                if (value == correctOption)
                {
                    score += 10;
                }
            }
            return score;
        }

        private void SelectTabTwoOnLoad(object sender, EventArgs e)
        {
            dashboardTabs.SelectedIndex = 1;
        }

        private void SelectTabTwo(object sender, EventArgs e)
        {
            dashboardTabs.SelectedIndex = 1;
        }

        private void BeginExamClick(object sender, EventArgs e)
        {
            var timeText = countdownLabel.Text.Trim();
            // TimeSpan.TryParse reads "00:10:00" as ten minutes, but a bare "10" is read as ten
            // days, which the limit below then rejects.
            if (!TimeSpan.TryParse(timeText, out TimeSpan result))
            {
                MessageBox.Show("Please enter exam time in hh:mm:ss format.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The limit is inclusive: "00:10:00" passes, while "00:10:01" is over ten minutes
                // and is refused.
                if (result.TotalMinutes > 10.0)
                {
                    MessageBox.Show("Maximum exam time allowed is 10 minutes.", "Time Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MessageBox.Show("Do you want to start the exam?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Upper-casing lets "cq1_1" match the same as "CQ1_1". Each branch stops its own
                // timer first, so no countdown tick runs during the finish routine.
                string examCode = this.actionLabel.Text.Trim().ToUpper();
                // This branch does not call UnlockForm; only the CQ2 and CQ3 branches do.
                if (examCode == "CQ1_1")
                {
                    demoCountdownTimer?.Stop();
                    SubmitExam();
                    return;
                }
                if (examCode == "CQ2_1")
                {
                    countdownTimer?.Stop();
                    this.SaveExamResult();
                    this.UnlockForm();
                    return;
                }
                if (examCode == "CQ3_1")
                {
                    examTimer?.Stop();
                    this.FinishExam();
                    this.UnlockForm();
                    return;
                }
                MessageBox.Show("Invalid exam code. Exam not started.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clear resets the caret to the start, and SelectionFont set before AppendText applies to
        /// the newly appended text. That is why the heading comes out bold and the question line
        /// regular.
        /// </summary>
        private void WriteRules()
        {
            this.resultsRichBox.Clear();
            this.resultsRichBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Bold);
            this.resultsRichBox.AppendText("Question 1 of 5\n");
            this.resultsRichBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Regular);
            this.resultsRichBox.AppendText("Sin3x dx");
        }

        private void WriteReport()
        {
            this.notesBox.Clear();
            // Both fonts are based on resultsRichBox.Font, not on notesBox's own font.
            this.notesBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Bold);
            this.notesBox.AppendText("Question 1 of 5\n");
            this.notesBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Regular);
            this.notesBox.AppendText("Sin3x dx");
        }

        private void WriteNotice()
        {
            this.noticeBox.Clear();
            // As in WriteReport, the font comes from resultsRichBox, so all three boxes share one
            // typeface and size.
            this.noticeBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Bold);
            this.noticeBox.AppendText("Question 1 of 5\n");
            this.noticeBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Regular);
            this.noticeBox.AppendText("Sin3x dx");
        }

        private void OnPlaceholderClick2(object sender, EventArgs e)
        {
        }

        private void OpenCalculator(object sender, EventArgs e)
        {
            // The lock is lifted before the modal dialog opens and put back after it closes.
            // Because LockFormForSession sits after the try/catch, it also runs after a calculator
            // error has been shown.
            this.UnlockForm();
            try
            {
                using (CalculatorForm calculator = new CalculatorForm())
                {
                    calculator.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Calculator error: " + ex.Message);
            }
            this.LockFormForSession();
        }

        private void ShowProgressReport(object sender, EventArgs e)
        {
            // The subject value is read from userIdLabel, and the same value drives both queries
            // below.
            string subjectId = this.userIdLabel.Text.Trim();
            string topicNo = this.detailNameLabel.Text.Trim();
            string level = this.examLabel.Text.Trim();
            if (string.IsNullOrEmpty(subjectId) || string.IsNullOrEmpty(topicNo))
            {
                MessageBox.Show("Please select subject and topic first.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Counts how many of the eight question check boxes are ticked; for example, 5 ticked
            // boxes need at least 5 matching question_bank rows.
            int selectedCount = new CheckBox[]{this.introCheckEight, this.introCheckSeven, this.introCheckSix, this.introCheckFive,this.introCheckFour, this.introCheckThree, this.introCheckTwo, this.introCheckOne}.Count(x => x.Checked);
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                var countCmd = new MySqlCommand("SELECT COUNT(id_qbank) FROM question_bank WHERE subject_id = @subject_id AND topic_no = @topic_no AND level = @level", connection);
                countCmd.Parameters.AddWithValue("@subject_id", subjectId);
                countCmd.Parameters.AddWithValue("@topic_no", topicNo);
                countCmd.Parameters.AddWithValue("@level", level);
                var availableQuestions = Convert.ToInt32(countCmd.ExecuteScalar());

                // Returning here inside the using block still closes the connection before the
                // method leaves.
                if (availableQuestions < selectedCount)
                {
                    MessageBox.Show($"You cannot select {selectedCount} questions. Questions in database: {availableQuestions}",
                        "Not Enough Questions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            var dataTable = new DataTable();
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                // ORDER BY test_date DESC LIMIT 1 returns only the most recent plan row for the
                // subject, topic and level.
                var command = new MySqlCommand("SELECT test_date, duration, score_cq1, score_cq2, score_cq3, score_mcq, percentage FROM tbl_examset_plan WHERE subject_id = @subject_id AND topic_no = @topic_no AND level = @level ORDER BY test_date DESC LIMIT 1", connection);
                command.Parameters.AddWithValue("@subject_id", subjectId);
                command.Parameters.AddWithValue("@topic_no", topicNo);
                command.Parameters.AddWithValue("@level", level);
                var adapter = new MySqlDataAdapter(command);
                adapter.Fill(dataTable);
            }
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("No exam schedule found for the selected subject and topic.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var dataRow = dataTable.Rows[0];
            // Convert.ToInt32 throws on a DBNull column, and this method has no try block, so a
            // null score escapes to the caller.
            var minScore = 50;
            var parts = new List<(string name, int score)>
            {
                ("CQ1", Convert.ToInt32(dataRow["score_cq1"])),
                ("CQ2", Convert.ToInt32(dataRow["score_cq2"])),
                ("CQ3", Convert.ToInt32(dataRow["score_cq3"])),
                ("MCQ", Convert.ToInt32(dataRow["score_mcq"]))
            };
            var passedCount = 0;
            var summaryDetails = "";
            foreach (var part in parts)
            {
                if (part.score >= minScore)
                {
                    passedCount++;
                    summaryDetails += $"{part.name} (PASSED): {part.score}\n";
                    continue;
                }
                summaryDetails += $"{part.name} (FAILED): {part.score}\n";
            }
            // Percentage of the four parts that passed. Three passes give 75.0, which maps to
            // "Passed with Distinction!", and two give 50.0, which maps to "Passed with Credit!".
            var passedPercent = (double)passedCount / parts.Count * 100.0;
            // The checks run from highest to lowest: 4 passes give 100 and "Excellent!", while 1
            // pass gives 25.0, which falls through to "Failed. Keep practicing!".
            var verdict = (passedPercent == 100.0) ? "Excellent!" : ((passedPercent >= 75.0) ? "Passed with Distinction!" : ((passedPercent >= 50.0) ? "Passed with Credit!" : "Failed. Keep practicing!"));
            var form = new Form
            {
                Text = "Exam Result Summary",
                Width = 900,
                Height = 550,
                StartPosition = FormStartPosition.CenterScreen,
                BackColor = Color.White
            };
            var panel = new Panel
            {
                Dock = DockStyle.Fill
            };
            var leftPanel = new Panel
            {
                Dock = DockStyle.Left,
                Width = 450,
                Padding = new Padding(20)
            };
            var headingLabel = new Label
            {
                Text = "Exam Score Summary:",
                Font = new System.Drawing.Font("Arial", 14f, FontStyle.Bold),
                Location = new System.Drawing.Point(10, 20),
                AutoSize = true
            };
            // The total is the plain sum of the four part scores; for example, 60+40+70+55 gives
            // 225.
            var totalLabel = new Label
            {
                Text = $"Total Marks Obtained: {parts.Sum(c => c.score)}",
                Font = new System.Drawing.Font("Arial", 12f),
                Location = new System.Drawing.Point(10, 70),
                AutoSize = true
            };
            // The percentage is shown as stored in the row, not worked out from the part scores
            // above.
            var percentageLabel = new Label
            {
                Text = $"Overall Percentage: {dataRow["percentage"]}%",
                Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold),
                ForeColor = Color.DarkBlue,
                Location = new System.Drawing.Point(10, 110),
                AutoSize = true
            };
            var detailsLabel = new Label
            {
                Text = summaryDetails,
                Font = new System.Drawing.Font("Arial", 10f),
                Location = new System.Drawing.Point(10, 160),
                Size = new System.Drawing.Size(420, 180)
            };
            var verdictLabel = new Label
            {
                Text = verdict,
                Font = new System.Drawing.Font("Arial", 11f, FontStyle.Bold),
                ForeColor = Color.DarkGreen,
                Location = new System.Drawing.Point(10, 360),
                Size = new System.Drawing.Size(420, 120)
            };
            leftPanel.Controls.Add(headingLabel);
            leftPanel.Controls.Add(totalLabel);
            leftPanel.Controls.Add(percentageLabel);
            leftPanel.Controls.Add(detailsLabel);
            leftPanel.Controls.Add(verdictLabel);
            var rightPanel = new Panel
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(20)
            };
            form.Controls.Add(panel);
            panel.Controls.Add(rightPanel);
            // Docking follows reverse add order: leftPanel, added last, docks Left first and
            // rightPanel fills what remains. Adding them the other way round lets the Fill panel
            // cover the left panel.
            panel.Controls.Add(leftPanel);
            // A form shown with ShowDialog is not disposed when it closes, so the explicit Dispose
            // releases it and its child controls.
            form.ShowDialog();
            form.Dispose();
        }

        private async void RefreshAsync(object sender, EventArgs e)
        {
        }

        private void DeleteExamSet(object sender, EventArgs e)
        {
            try
            {
                string examSetId = this.userIdLabel.Text.Trim();
                // The ExamSetID shown and deleted is taken from userIdLabel.
                if (MessageBox.Show("Are you sure you want to delete ExamSetID: " + examSetId + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    return;
                }
                // Interaction.InputBox returns an empty string when the user cancels, so
                // cancelling is caught by the same empty check.
                string subjectId = Interaction.InputBox("Enter Subject ID:", "Delete Exam Set", "");
                if (string.IsNullOrWhiteSpace(subjectId))
                {
                    MessageBox.Show("Subject ID cannot be empty.");
                    return;
                }
                // The prompt defaults to today's date, and the text is passed as typed into the
                // test_date parameter without being parsed.
                string testDate = Interaction.InputBox("Enter Test Date (YYYY-MM-DD):", "Delete Exam Set", DateTime.Now.ToString("yyyy-MM-dd"));
                if (string.IsNullOrWhiteSpace(testDate))
                {
                    MessageBox.Show("Test Date cannot be empty.");
                    return;
                }
                using (MySqlConnection connection = new MySqlConnection(this.connectionString))
                {
                    connection.Open();
                    // All three conditions must match, so only rows with that ExamSetID, subject
                    // and date are removed.
                    using (MySqlCommand command = new MySqlCommand("DELETE FROM tbl_examset_plan WHERE ExamSetID = @exam_id AND subject_id = @subject_id AND test_date = @test_date", connection))
                    {
                        command.Parameters.AddWithValue("@exam_id", examSetId);
                        command.Parameters.AddWithValue("@subject_id", subjectId);
                        command.Parameters.AddWithValue("@test_date", testDate);
                        command.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Exam Set deleted from Supabase.", "Deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error deleting from Supabase: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call (disposing true),
            // and the base class then cleans up the form's own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
