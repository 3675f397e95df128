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
                string text = this.userIdLabel.Text.Trim();
                string text2 = this.classLabel2.Text.Trim();
                // Checks both labels before opening a connection, so nothing is written without a
                // user and subject.
                if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(text2))
                {
                    MessageBox.Show("Please select User ID and Subject in Screen 1.", "Selleno", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                int num = this.ScoreAnswers(this.resultsRichBox.Text);
                int num2 = this.ScoreAnswers(this.noticeBox.Text);
                int num3 = num + num2;
                string text3 = $"CQ1={num}, CQ2={num2}";
                DateTime now = DateTime.Now;
                using (MySqlConnection mySqlConnection = new MySqlConnection(this.connectionString))
                {
                    mySqlConnection.Open();
                    using (MySqlCommand mySqlCommand = new MySqlCommand("INSERT INTO tbl_exam_record (user_id, subject_id, ExamSetID, ScreenActive, FullScreenMode, TabSwitchCount, EventDetails, MarksCalc, ExamDate) VALUES (@uid, @sid, @eid, @screen, @fs, @tab, @evt, @marks, @exam_date)", mySqlConnection))
                    {
                        mySqlCommand.Parameters.AddWithValue("@uid", text);
                        mySqlCommand.Parameters.AddWithValue("@sid", text2);
                        mySqlCommand.Parameters.AddWithValue("@screen", "");
                        mySqlCommand.Parameters.AddWithValue("@eid", this.examCodeLabel.Text.Trim());
                        mySqlCommand.Parameters.AddWithValue("@fs", 1);
                        mySqlCommand.Parameters.AddWithValue("@evt", "Selleno");
                        // The TabSwitchCount column receives the per-part score text, e.g.
                        // "CQ1=30, CQ2=20".
                        mySqlCommand.Parameters.AddWithValue("@tab", text3);
                        // MarksCalc holds the sum of both parts, e.g. 30 + 20 = 50.
                        mySqlCommand.Parameters.AddWithValue("@marks", num3);
                        mySqlCommand.Parameters.AddWithValue("@exam_date", now);
                        mySqlCommand.ExecuteNonQuery();
                    }
                }
                // This runs only after the insert succeeds. If it throws, the row is already saved
                // but the catch still shows a save error.
                this.SendResultEmail(text, text2, num, num2);
                MessageBox.Show("Exam completed and saved to Supabase!", "Selleno", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving exam record: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private int ScoreAnswers(string section)
        {
            int num = 0;
            // A missing session, question table or answer map scores 0 rather than throwing.
            if (firstSession?.Questions == null || firstSession.UserAnswers == null)
            {
                return 0;
            }
            foreach (KeyValuePair<int, string> userAnswer in firstSession.UserAnswers)
            {
                int key = userAnswer.Key;
                string value = userAnswer.Value;
                // Each answer key is used as a row index into Questions, and a key outside the row
                // range throws. When called from SubmitExam, that exception is caught there and
                // shown as a save error.
                string b = firstSession.Questions.Rows[key]["correctoption"].ToString();
                if (value == b)
                {
                    // Each matching answer is worth 10 marks, so three matches give 30.
                    num += 10;
                }
            }
            return num;
        }

        private void SelectTabTwoOnLoad(object sender, EventArgs e)
        {
            // Index 1 is the second tab page.
            dashboardTabs.SelectedIndex = 1;
        }

        private void SelectTabTwo(object sender, EventArgs e)
        {
            dashboardTabs.SelectedIndex = 1;
        }

        private void BeginExamClick(object sender, EventArgs e)
        {
            var text = countdownLabel.Text.Trim();
            if (!TimeSpan.TryParse(text, out TimeSpan result))
            {
                MessageBox.Show("Please enter exam time in hh:mm:ss format.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // A bare number such as "10" parses as days, so it fails this check. "00:10:00" is
                // exactly 10 minutes and passes because the test is strictly greater, while
                // "00:10:01" is rejected.
                if (result.TotalMinutes > 10.0)
                {
                    MessageBox.Show("Maximum exam time allowed is 10 minutes.", "Time Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MessageBox.Show("Do you want to start the exam?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Upper-casing lets "cq1_1" match the same branch as "CQ1_1".
                string text2 = this.actionLabel.Text.Trim().ToUpper();
                if (text2 == "CQ1_1")
                {
                    // Each code stops its own timer before finishing, and the null-conditional
                    // call skips a timer that was never created.
                    demoCountdownTimer?.Stop();
                    SubmitExam();
                    return;
                }
                if (text2 == "CQ2_1")
                {
                    countdownTimer?.Stop();
                    this.SaveExamResult();
                    this.UnlockForm();
                    return;
                }
                if (text2 == "CQ3_1")
                {
                    examTimer?.Stop();
                    this.FinishExam();
                    this.UnlockForm();
                    return;
                }
                MessageBox.Show("Invalid exam code. Exam not started.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void WriteRules()
        {
            this.resultsRichBox.Clear();
            // SelectionFont must be set before AppendText so the appended text takes that style.
            // All three writers take their base font from resultsRichBox.
            this.resultsRichBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Bold);
            this.resultsRichBox.AppendText("Question 1 of 5\n");
            this.resultsRichBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Regular);
            this.resultsRichBox.AppendText("Sin3x dx");
        }

        private void WriteReport()
        {
            this.notesBox.Clear();
            this.notesBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Bold);
            this.notesBox.AppendText("Question 1 of 5\n");
            this.notesBox.SelectionFont = new System.Drawing.Font(this.resultsRichBox.Font, FontStyle.Regular);
            this.notesBox.AppendText("Sin3x dx");
        }

        private void WriteNotice()
        {
            this.noticeBox.Clear();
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
            // The form is unlocked so the modal calculator can be used. Because every exception is
            // caught, the lock is always restored afterwards.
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
            string text = this.userIdLabel.Text.Trim();
            string text2 = this.detailNameLabel.Text.Trim();
            string text3 = this.examLabel.Text.Trim();
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text2))
            {
                MessageBox.Show("Please select subject and topic first.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int num = new CheckBox[]{this.introCheckEight, this.introCheckSeven, this.introCheckSix, this.introCheckFive,this.introCheckFour, this.introCheckThree, this.introCheckTwo, this.introCheckOne}.Count((CheckBox x) => x.Checked);
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                var countCmd = new MySqlCommand("SELECT COUNT(id_qbank) FROM question_bank WHERE subject_id = @subject_id AND topic_no = @topic_no AND level = @level", connection);
                countCmd.Parameters.AddWithValue("@subject_id", text);
                countCmd.Parameters.AddWithValue("@topic_no", text2);
                countCmd.Parameters.AddWithValue("@level", text3);
                var availableQuestions = Convert.ToInt32(countCmd.ExecuteScalar());

                // With no boxes checked, the count is 0 and this check always passes.
                if (availableQuestions < num)
                {
                    MessageBox.Show($"You cannot select {num} questions. Questions in database: {availableQuestions}",
                        "Not Enough Questions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            var dataTable = new DataTable();
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                // Only the plan with the latest test_date is read, and an empty result is handled
                // below.
                var command = new MySqlCommand("SELECT test_date, duration, score_cq1, score_cq2, score_cq3, score_mcq, percentage FROM tbl_examset_plan WHERE subject_id = @subject_id AND topic_no = @topic_no AND level = @level ORDER BY test_date DESC LIMIT 1", connection);
                command.Parameters.AddWithValue("@subject_id", text);
                command.Parameters.AddWithValue("@topic_no", text2);
                command.Parameters.AddWithValue("@level", text3);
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
            var components = new List<(string name, int score)>
            {
                ("CQ1", Convert.ToInt32(dataRow["score_cq1"])),
                ("CQ2", Convert.ToInt32(dataRow["score_cq2"])),
                ("CQ3", Convert.ToInt32(dataRow["score_cq3"])),
                ("MCQ", Convert.ToInt32(dataRow["score_mcq"]))
            };
            var passedCount = 0;
            var summaryDetails = "";
            foreach (var component in components)
            {
                // The threshold is inclusive, so a score of exactly 50 counts as passed.
                if (component.score >= minScore)
                {
                    passedCount++;
                    var text4 = summaryDetails;
                    var component2 = component;
                    summaryDetails = text4 + $"{component2.name} (PASSED): {component2.score}\n";
                    continue;
                }
                var text5 = summaryDetails;
                var component3 = component;
                summaryDetails = text5 + $"{component3.name} (FAILED): {component3.score}\n";
            }
            // Percentage of the four components that passed. Three passes give 75.0, which maps to
            // "Passed with Distinction!", and two give 50.0, which maps to "Passed with Credit!".
            var num2 = (double)passedCount / (double)components.Count * 100.0;
            var text6 = (num2 == 100.0) ? "Excellent!" : ((num2 >= 75.0) ? "Passed with Distinction!" : ((num2 >= 50.0) ? "Passed with Credit!" : "Failed. Keep practicing!"));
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
            var panel2 = new Panel
            {
                Dock = DockStyle.Left,
                Width = 450,
                Padding = new Padding(20)
            };
            var label = new Label
            {
                Text = "Exam Score Summary:",
                Font = new System.Drawing.Font("Arial", 14f, FontStyle.Bold),
                Location = new System.Drawing.Point(10, 20),
                AutoSize = true
            };
            var label2 = new Label
            {
                Text = $"Total Marks Obtained: {components.Sum(c => c.score)}",
                Font = new System.Drawing.Font("Arial", 12f),
                Location = new System.Drawing.Point(10, 70),
                AutoSize = true
            };
            var label3 = new Label
            {
                Text = $"Overall Percentage: {dataRow["percentage"]}%",
                Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold),
                ForeColor = Color.DarkBlue,
                Location = new System.Drawing.Point(10, 110),
                AutoSize = true
            };
            var label4 = new Label
            {
                Text = summaryDetails,
                Font = new System.Drawing.Font("Arial", 10f),
                Location = new System.Drawing.Point(10, 160),
                Size = new System.Drawing.Size(420, 180)
            };
            var label5 = new Label
            {
                Text = text6,
                Font = new System.Drawing.Font("Arial", 11f, FontStyle.Bold),
                ForeColor = Color.DarkGreen,
                Location = new System.Drawing.Point(10, 360),
                Size = new System.Drawing.Size(420, 120)
            };
            panel2.Controls.Add(label);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label5);
            var panel3 = new Panel
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(20)
            };
            form.Controls.Add(panel);
            panel.Controls.Add(panel3);
            // Docking follows reverse add order: panel2, added last, docks Left first and panel3
            // fills what remains. Adding them the other way round lets the Fill panel cover the
            // left panel.
            panel.Controls.Add(panel2);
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
                string text = this.userIdLabel.Text.Trim();
                // The ExamSetID shown and deleted is taken from userIdLabel.
                if (MessageBox.Show("Are you sure you want to delete ExamSetID: " + text + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    return;
                }
                // Interaction.InputBox returns an empty string on Cancel, so cancelling stops
                // here.
                string text2 = Interaction.InputBox("Enter Subject ID:", "Delete Exam Set", "");
                if (string.IsNullOrWhiteSpace(text2))
                {
                    MessageBox.Show("Subject ID cannot be empty.");
                    return;
                }
                // The default is today's date in yyyy-MM-dd form, and the entered text is passed
                // to the query unparsed.
                string text3 = Interaction.InputBox("Enter Test Date (YYYY-MM-DD):", "Delete Exam Set", DateTime.Now.ToString("yyyy-MM-dd"));
                if (string.IsNullOrWhiteSpace(text3))
                {
                    MessageBox.Show("Test Date cannot be empty.");
                    return;
                }
                using (MySqlConnection mySqlConnection = new MySqlConnection(this.connectionString))
                {
                    mySqlConnection.Open();
                    using (MySqlCommand mySqlCommand = new MySqlCommand("DELETE FROM tbl_examset_plan WHERE ExamSetID = @exam_id AND subject_id = @subject_id AND test_date = @test_date", mySqlConnection))
                    {
                        mySqlCommand.Parameters.AddWithValue("@exam_id", text);
                        mySqlCommand.Parameters.AddWithValue("@subject_id", text2);
                        mySqlCommand.Parameters.AddWithValue("@test_date", text3);
                        mySqlCommand.ExecuteNonQuery();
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
            // components is the designer's container and is disposed only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
