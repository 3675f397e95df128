/*
 * Runs the multiple-choice exam screens of the Selleno form. Each ExamSession pairs a question
 * DataTable with its display controls, and its UserAnswers map a zero-based question index to the
 * chosen answer string. Nav buttons turn green once their index has an answer. Prev/next handlers
 * for firstSession through fourthSession and currentSession check the index bounds before they
 * redisplay. StartExam and OnStartGradeExamClick lock the form, check MySQL for an earlier
 * attempt, then load questions and start one-second timers. OnExamTick counts examSecondsLeft down
 * and calls FinishExam, which examFinished limits to one scoring. Other handlers fill grade and
 * quiz labels from single-row queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using App.Strings;


namespace CyneZa
{
    public partial class Selleno : Form
    {
        // Hàm Reset Màu Nút (Xanh lá - Trắng)
        private void ColorNavButtons(ExamSession session)
        {
            // Only Button children are recolored; any other control in the panel is skipped.
            foreach (Control c in session.NavPanel.Controls)
            {
                if (c is Button btn)
                {
                    // The unbox cast needs Tag to hold a boxed int question index, as
                    // BuildNavButtons sets it; a null or non-int Tag throws InvalidCastException
                    // here.
                    int qIndex = (int)btn.Tag;

                    // Nếu đã trả lời -> Màu Xanh Lá + Chữ Trắng
                    if (session.UserAnswers.ContainsKey(qIndex))
                    {
                        // Any key in UserAnswers counts as answered, whatever string it holds. For
                        // example, with answers stored at indexes 0 and 2, the buttons tagged 0
                        // and 2 go green and the one tagged 1 keeps the default look.
                        btn.BackColor = Color.Green;
                        btn.ForeColor = Color.White;
                    }
                    else
                    {
                        btn.BackColor = SystemColors.Control; // Màu mặc định
                        btn.ForeColor = Color.Black; // Chữ mặc định
                    }
                }
            }
        }

        /// <summary>
        /// Handles firstSession's radio buttons. It picks the sender's answer string by comparing
        /// references with ChoiceA to ChoiceD, stores it under firstSession.CurrentIndex and
        /// recolors that session's nav panel.
        /// </summary>
        private void OnPrimaryOptionChecked(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            // Chỉ xử lý khi radio nút được CHỌN (checked). Bỏ qua nếu là UnCheck.
            if (rdo == null || !rdo.Checked) return;

            // This is the fallback stored when the sender is none of firstSession's four choices.
            string ans = StringCache.NoAnswerText();

            // The branches are exclusive, so exactly one answer string, or the fallback, is
            // written per checked event.
            if (rdo == firstSession.ChoiceA) ans = StringCache.CachedString618();
            else if (rdo == firstSession.ChoiceB) ans = StringCache.CachedString619();
            else if (rdo == firstSession.ChoiceC) ans = StringCache.OptionCText();
            else if (rdo == firstSession.ChoiceD) ans = StringCache.CachedString620();

            // Lưu đáp án mới nhất
            firstSession.UserAnswers[firstSession.CurrentIndex] = ans;

            // Gọi hàm cập nhật màu xanh lá ngay lập tức
            ColorFirstSessionNavButtons();
        }

        /// <summary>
        /// This is the same coloring as ColorNavButtons, applied to firstSession.
        /// </summary>
        private void ColorFirstSessionNavButtons()
        {
            foreach (Control c in firstSession.NavPanel.Controls)
            {
                if (c is Button btn)
                {
                    // Same Tag contract as ColorNavButtons: every Button here must carry an int
                    // index.
                    int qIndex = (int)btn.Tag;

                    // Nếu đã trả lời -> Màu Xanh Lá + Chữ Trắng
                    if (firstSession.UserAnswers.ContainsKey(qIndex))
                    {
                        btn.BackColor = Color.Green;
                        btn.ForeColor = Color.White;
                    }
                    else
                    {
                        btn.BackColor = SystemColors.Control; // Màu mặc định
                        btn.ForeColor = Color.Black; // Chữ mặc định
                    }
                }
            }
        }

        /// <summary>
        /// Opens a new connection on each call and runs the CachedString621 query with user, exam
        /// and state bound as parameters. The using blocks close the connection even when the query
        /// throws, and the exception reaches the caller.
        /// </summary>
        private bool RecordExists(string user, string exam, string state)
        {
            using (var conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(StringCache.CachedString621(), conn))
                {
                    cmd.Parameters.AddWithValue(StringCache.UserParameter(), user);
                    cmd.Parameters.AddWithValue(StringCache.CachedString424(), exam);
                    cmd.Parameters.AddWithValue(StringCache.CachedString448(), state);
                    // Any scalar above zero means a match. A null scalar converts to 0 and gives
                    // false, while a DBNull scalar makes Convert.ToInt32 throw
                    // InvalidCastException.
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
        }

        /// <summary>
        /// Shows row index of session.Questions in the session's controls and restores that
        /// question's saved choice. A null session, a null table or an out-of-range index returns
        /// with nothing changed, so callers can pass CurrentIndex plus or minus one at either end.
        /// </summary>
        private void ShowQuestion(ExamSession session, int index)
        {
            if (session == null || session.Questions == null || index < 0 || index >= session.Questions.Rows.Count) return;

            // CurrentIndex is updated before any radio button changes, so a handler raised by the
            // restore step below, if it reads CurrentIndex, records under the question now on
            // screen.
            session.CurrentIndex = index;
            DataRow row = session.Questions.Rows[index];

            // The label is one-based: index 0 shows 1, and index 4 shows 5.
            session.LabQNo.Text = (index + 1).ToString();
            session.QuestionBox.Text = row[StringCache.CachedString612()].ToString();
            session.ChoiceA.Text = row[StringCache.CachedString613()].ToString();
            session.ChoiceB.Text = row[StringCache.CachedString614()].ToString();
            session.ChoiceC.Text = row[StringCache.CachedString615()].ToString();
            session.ChoiceD.Text = row[StringCache.CachedString616()].ToString();

            // The image column holds either image bytes or DBNull. A non-byte[] value fails the
            // cast, and bytes that are not an image make Image.FromStream throw, before the radio
            // buttons are updated.
            if (row[StringCache.CachedString617()] != DBNull.Value)
            {
                using (var ms = new MemoryStream((byte[])row[StringCache.CachedString617()]))
                {
                    // The old image is kept aside and disposed only after the new one is assigned,
                    // so the PictureBox never shows a disposed Image.
                    Image previousImage = session.QuestionImage.Image;
                    session.QuestionImage.Image = Image.FromStream(ms);
                    previousImage?.Dispose();
                }
                session.QuestionImage.Visible = true;
            }
            else
            {
                session.QuestionImage.Visible = false;
            }

            // Reset & Restore Radio Buttons
            session.ChoiceA.Checked = false; session.ChoiceB.Checked = false; session.ChoiceC.Checked = false; session.ChoiceD.Checked = false;

            // The four radios are unchecked first, so a question with no saved entry shows no
            // selection. A saved string is matched against the same four answer strings that the
            // handlers store. A saved NoAnswerText matches none of them and leaves all four
            // unchecked.
            if (session.UserAnswers.ContainsKey(index))
            {
                string saved = session.UserAnswers[index];
                if (saved == StringCache.CachedString618()) session.ChoiceA.Checked = true;
                else if (saved == StringCache.CachedString619()) session.ChoiceB.Checked = true;
                else if (saved == StringCache.OptionCText()) session.ChoiceC.Checked = true;
                else if (saved == StringCache.CachedString620()) session.ChoiceD.Checked = true;
            }

            // Gán lại sự kiện cho 4 Radio mới này
            session.ChoiceA.CheckedChanged -= OnQuaternaryOptionChecked; session.ChoiceA.CheckedChanged += OnQuaternaryOptionChecked;
            // Removing before adding leaves exactly one OnQuaternaryOptionChecked subscription per
            // radio, however many times ShowQuestion runs, so one click records one answer.
            session.ChoiceB.CheckedChanged -= OnQuaternaryOptionChecked; session.ChoiceB.CheckedChanged += OnQuaternaryOptionChecked;
            session.ChoiceC.CheckedChanged -= OnQuaternaryOptionChecked; session.ChoiceC.CheckedChanged += OnQuaternaryOptionChecked;
            session.ChoiceD.CheckedChanged -= OnQuaternaryOptionChecked; session.ChoiceD.CheckedChanged += OnQuaternaryOptionChecked;

            // Recoloring comes last so the nav panel matches UserAnswers after the restore.
            ColorNavButtons(session);
        }

        /// <summary>
        /// Answers go into fourthSession at its CurrentIndex, whichever session ShowQuestion was last
        /// given. A sender that is not one of fourthSession's four choices records NoAnswerText.
        /// </summary>
        private void OnQuaternaryOptionChecked(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdo == null || !rdo.Checked) return;

            string ans = StringCache.NoAnswerText();

            if (rdo == fourthSession.ChoiceA) ans = StringCache.CachedString618();
            else if (rdo == fourthSession.ChoiceB) ans = StringCache.CachedString619();
            else if (rdo == fourthSession.ChoiceC) ans = StringCache.OptionCText();
            else if (rdo == fourthSession.ChoiceD) ans = StringCache.CachedString620();

            // Indexer assignment overwrites, so only the latest choice per question is kept. For
            // example, picking B and then D on question 3 leaves D under key 2.
            fourthSession.UserAnswers[fourthSession.CurrentIndex] = ans;

            // Cập nhật màu
            ColorNavButtons(fourthSession);
        }

        /// <summary>
        /// Moves back only while firstSession.CurrentIndex is above 0, so at the first question a
        /// click does nothing. This handler changes CurrentIndex itself before calling
        /// DisplayQuestion; the secondary to quaternary handlers pass a target index instead.
        /// </summary>
        private void GoPreviousPrimary(object sender, EventArgs e)
        {
            if (firstSession.CurrentIndex > 0)
            {
                firstSession.CurrentIndex--;
                DisplayQuestion(firstSession.CurrentIndex);
            }
        }

        /// <summary>
        /// The last valid index is Rows.Count - 1. With 10 rows, a click at index 9 does nothing.
        /// firstSession and its Questions must be non-null here, since neither is checked.
        /// </summary>
        private void GoNextPrimary(object sender, EventArgs e)
        {
            if (firstSession.CurrentIndex < firstSession.Questions.Rows.Count - 1)
            {
                firstSession.CurrentIndex++;
                DisplayQuestion(firstSession.CurrentIndex);
            }
        }

        /// <summary>
        /// Returns without a change when secondSession or its table is missing, or when
        /// CurrentIndex is already the last row. Otherwise it passes CurrentIndex + 1 to
        /// DisplaySessionQuestion and does not touch CurrentIndex itself.
        /// </summary>
        private void GoNextSecondary(object sender, EventArgs e)
        {
            if (secondSession == null || secondSession.Questions == null) return;
            int nextIndex = secondSession.CurrentIndex + 1;
            if (nextIndex >= secondSession.Questions.Rows.Count)
            {
                return;
            }
            DisplaySessionQuestion(secondSession, nextIndex);
        }

        /// <summary>
        /// Mirrors GoNextSecondary: at index 0, prevIndex is -1 and the click is ignored.
        /// </summary>
        private void GoPreviousSecondary(object sender, EventArgs e)
        {
            if (secondSession == null || secondSession.Questions == null) return;
            int prevIndex = secondSession.CurrentIndex - 1;
            if (prevIndex < 0)
            {
                return;
            }
            DisplaySessionQuestion(secondSession, prevIndex);
        }

        /// <summary>
        /// Same bounds pattern as the secondary handlers, with the redisplay going through
        /// DisplayLabelledQuestion.
        /// </summary>
        private void GoNextTertiary(object sender, EventArgs e)
        {
            if (thirdSession == null || thirdSession.Questions == null) return;
            int nextIndex = thirdSession.CurrentIndex + 1;
            if (nextIndex >= thirdSession.Questions.Rows.Count) return;
            DisplayLabelledQuestion(thirdSession, nextIndex);
        }

        private void GoPreviousTertiary(object sender, EventArgs e)
        {
            if (thirdSession == null || thirdSession.Questions == null) return;
            int prevIndex = thirdSession.CurrentIndex - 1;
            if (prevIndex < 0) return;
            DisplayLabelledQuestion(thirdSession, prevIndex);
        }

        /// <summary>
        /// ShowQuestion sets CurrentIndex and repeats the range check, so the check here only skips
        /// a call that would do nothing.
        /// </summary>
        private void GoNextQuaternary(object sender, EventArgs e)
        {
            if (fourthSession == null || fourthSession.Questions == null) return;
            int nextIndex = fourthSession.CurrentIndex + 1;
            if (nextIndex >= fourthSession.Questions.Rows.Count) return;
            ShowQuestion(fourthSession, nextIndex);
        }

        private void GoPreviousQuaternary(object sender, EventArgs e)
        {
            if (fourthSession == null || fourthSession.Questions == null) return;
            int prevIndex = fourthSession.CurrentIndex - 1;
            if (prevIndex < 0) return;
            ShowQuestion(fourthSession, prevIndex);
        }

        /// <summary>
        /// Only calls LoadSelectedTutorDetails.
        /// </summary>
        private void HandleFinishClick(object sender, EventArgs e)
        {
            LoadSelectedTutorDetails();
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        private void ShowHomeTab(object sender, EventArgs e)
        {
            dashboardTabs.SelectedIndex = 1; // Về trang chủ
        }

        /// <summary>
        /// Each of the eight link handlers copies one link label's text into gradesInfoLabelE,
        /// which LoadProfile and OnStartGradeExamClick later read as the grade. The pairing is not
        /// in name order: choice 1 takes gradeLinkEight, and choice 8 takes gradeLinkOne.
        /// </summary>
        private void ApplyLinkChoice1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkEight.Text;
        }

        private void ApplyLinkChoice2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkSix.Text;
        }

        private void ApplyLinkChoice3(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkFour.Text;
        }

        private void ApplyLinkChoice4(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkTwo.Text;
        }

        private void ApplyLinkChoice5(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkSeven.Text;
        }

        private void ApplyLinkChoice6(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkFive.Text;
        }

        private void ApplyLinkChoice7(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkThree.Text;
        }

        private void ApplyLinkChoice8(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gradesInfoLabelE.Text = gradeLinkOne.Text;
        }

        /// <summary>
        /// The comparison is exact and untrimmed. If gradesInfoLabelE still equals PlaceholderText,
        /// the filter selection is cleared to -1 and an information box replaces the query.
        /// </summary>
        private void OnLoadProfileClick(object sender, EventArgs e)
        {
            if (gradesInfoLabelE.Text == StringCache.PlaceholderText())
            {
                filterComboBox.SelectedIndex = -1;
                MessageBox.Show(StringCache.CachedString622(), StringCache.CachedString623(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LoadProfile();
        }

        /// <summary>
        /// Sets notesBox's fixed text, read-only state, 10-point regular DefaultFontName font and
        /// left alignment in one place.
        /// </summary>
        private void InitReadOnlyTextBox()
        {
            notesBox.Text = StringCache.CachedString624();
            notesBox.ReadOnly = true;
            notesBox.Font = new Font(StringCache.DefaultFontName(), 10f, FontStyle.Regular);
            notesBox.SelectionAlignment = HorizontalAlignment.Left;
        }

        /// <summary>
        /// Looks up the row for the trimmed grade, the filter text and the fixed status
        /// CachedString598, and copies three columns into the G, F and D grade labels. Only the
        /// first row read is used. gradesInfoLabelF is the text that StartCountdown later parses as
        /// minutes.
        /// </summary>
        private void LoadProfile()
        {
            string grade = gradesInfoLabelE.Text.Trim();
            string filter = filterComboBox.Text.Trim();
            string status = StringCache.CachedString598();
            // Grade is compared with EmptyGradeText here, while OnLoadProfileClick compares with
            // PlaceholderText. A filter that is empty after trimming also stops here with a
            // warning.
            if (grade == StringCache.EmptyGradeText() || string.IsNullOrEmpty(filter))
            {
                MessageBox.Show(StringCache.CachedString625(), StringCache.CachedString626(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (var conn = new MySqlConnection(connectionString))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(StringCache.CachedString627(), conn))
                    {
                        cmd.Parameters.AddWithValue(StringCache.CachedString555(), grade);
                        cmd.Parameters.AddWithValue(StringCache.CachedString628(), filter);
                        cmd.Parameters.AddWithValue(StringCache.CachedString424(), status);
                        using (var reader = cmd.ExecuteReader())
                        {
                            // When no row matches, all three labels are overwritten, so values
                            // from an earlier lookup do not remain on screen.
                            if (reader.Read())
                            {
                                gradesInfoLabelG.Text = reader[StringCache.CachedString426()].ToString();
                                gradesInfoLabelF.Text = reader[StringCache.CachedString427()].ToString();
                                gradesInfoLabelD.Text = reader[StringCache.CachedString428()].ToString();
                            }
                            else
                            {
                                MessageBox.Show(StringCache.CachedString629(), StringCache.CachedString630(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                gradesInfoLabelG.Text = StringCache.NoAnswerText();
                                gradesInfoLabelF.Text = StringCache.NoAnswerText();
                                gradesInfoLabelD.Text = StringCache.NoAnswerText();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to reading a column, ends in one error
                // box that shows the exception message. Labels keep whatever they held before the
                // failing step.
                MessageBox.Show(StringCache.CachedString392() + ex.Message, StringCache.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a grade exam. It locks the form, sets the header texts and hides three subject
        /// buttons, then checks filter and grade and refuses when HasMatchingRecord finds an
        /// attempt. After that it loads the exam, switches mainTabs to index 2 and starts the
        /// countdown.
        /// </summary>
        private void OnStartGradeExamClick(object sender, EventArgs e)
        {
            // startGradeExamButton is re-enabled on every early return and on failure. It stays
            // disabled only when an exam actually starts.
            LockFormForSession();
            startGradeExamButton.Enabled = false;
            actionLabel.Text = StringCache.CachedString631();
            dateLabel.Text = StringCache.CachedString632();
            dateLabel.ForeColor = Color.Red;
            subjectButtonTwo.Visible = false;
            subjectButtonThree.Visible = false;
            subjectButtonFour.Visible = false;
            try
            {
                string user = userIdLabel.Text.Trim();
                string filter = filterComboBox.Text.Trim();
                string grade = gradesInfoLabelE.Text.Trim();
                if (string.IsNullOrWhiteSpace(filter) || string.IsNullOrWhiteSpace(grade))
                {
                    MessageBox.Show(StringCache.CachedString633(), StringCache.CachedString634(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    startGradeExamButton.Enabled = true;
                    return;
                }
                if (HasMatchingRecord(user, grade, filter))
                {
                    MessageBox.Show(StringCache.CachedString635(), StringCache.CachedString636(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    startGradeExamButton.Enabled = true;
                    return;
                }
                // The marquee bar and filterLabel are visible only while LoadExamByAccount runs;
                // the finally block hides them on every exit path.
                filterLabel.Visible = true;
                quizProgressBar.Visible = true;
                quizProgressBar.Style = ProgressBarStyle.Marquee;
                quizProgressBar.MarqueeAnimationSpeed = 30;
                LoadExamByAccount();
                mainTabs.SelectedIndex = 2;
                // StartCountdown reads its minutes from gradesInfoLabelF, which LoadProfile fills.
                StartCountdown();
            }
            catch (Exception ex)
            {
                startGradeExamButton.Enabled = true;
                MessageBox.Show(StringCache.CachedString637() + ex.Message, StringCache.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                filterLabel.Visible = false;
                quizProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Binds user, grade and filter, with the filter under the CachedString424 parameter name
        /// that RecordExists and StartExam use for the exam. It reports true when the scalar
        /// converts to an Int64 above zero.
        /// </summary>
        private bool HasMatchingRecord(string user, string grade, string filter)
        {
            bool found = false;
            string sql = StringCache.CachedString638();
            using (var conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue(StringCache.UserParameter(), user);
                    cmd.Parameters.AddWithValue(StringCache.CachedString555(), grade);
                    cmd.Parameters.AddWithValue(StringCache.CachedString424(), filter);
                    found = Convert.ToInt64(cmd.ExecuteScalar()) > 0L;
                }
            }
            return found;
        }

        /// <summary>
        /// Takes whole minutes from gradesInfoLabelF. For example, 45 gives a 45-minute TimeSpan,
        /// while empty text, 0, -3 or 2.5 show an error and no timer is touched.
        /// </summary>
        private void StartCountdown()
        {
            if (!int.TryParse(gradesInfoLabelF.Text, out int n) || n <= 0)
            {
                MessageBox.Show(StringCache.CachedString639(), StringCache.ErrorTitle());
                return;
            }
            // Tính tổng thời gian
            examDuration = TimeSpan.FromMinutes(n);
            countdownLabel.Text = examDuration.ToString(StringCache.CachedString587());
            countdownLabel.ForeColor = Color.Black;
            // An earlier countdown stops here, so only the new one ticks.
            countdownTimer?.Dispose();
            // This countdown timer fires OnCountdownTick once per second on the UI thread. It is
            // separate from examTimer, which StartExam drives.
            countdownTimer = new System.Windows.Forms.Timer();
            countdownTimer.Interval = 1000;
            countdownTimer.Tick += OnCountdownTick;
            countdownTimer.Start();
        }

        /// <summary>
        /// Runs WriteNotice first. It then moves dashboardTabs to index 5 only if footerLabelE
        /// holds something other than CachedString418, PlaceholderText or blank text; otherwise it
        /// shows an information box and stays on the current tab.
        /// </summary>
        private void OnNextStepClicked(object sender, EventArgs e)
        {
            WriteNotice();
            if (footerLabelE.Text == StringCache.CachedString418() || footerLabelE.Text == StringCache.PlaceholderText() || string.IsNullOrWhiteSpace(footerLabelE.Text))
            {
                MessageBox.Show(StringCache.CachedString564(), StringCache.CachedString565(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dashboardTabs.SelectedIndex = 5;
        }

        /// <summary>
        /// Runs a query with no parameters and shows two columns of its first row. A database NULL
        /// arrives as DBNull, whose ToString is empty, so such a column shows as blank. With no
        /// rows, a fixed text is shown and the notes box is cleared. Errors show a message box with
        /// no title.
        /// </summary>
        private void LoadCurrentDetails()
        {
            try
            {
                using (var conn = new MySqlConnection(connectionString))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(StringCache.CachedString640(), conn))
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            quizInfoLabelE.Text = reader[StringCache.CachedString641()]?.ToString();
                            quizNotesBox.Text = reader[StringCache.CachedString642()]?.ToString();
                        }
                        else
                        {
                            quizInfoLabelE.Text = StringCache.CachedString643();
                            quizNotesBox.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringCache.CachedString644() + ex.Message);
            }
        }

        /// <summary>
        /// Returns when nothing is selected. Otherwise it queries by the selected item's text and
        /// fills quizInfoLabelG, noteLabel2 and quizInfoLabelD. noteLabel2 is the text StartExam
        /// later parses as the duration in minutes.
        /// </summary>
        private void LoadSelectedRecord(object sender, EventArgs e)
        {
            if (quizComboBox.SelectedIndex == -1) return;

            string selected = quizComboBox.SelectedItem.ToString();
            using (var conn = new MySqlConnection(connectionString))
            {
                // Opening happens inside try, so a connection failure is reported by the same
                // message box as a query failure.
                try
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(StringCache.CachedString645(), conn))
                    {
                        cmd.Parameters.AddWithValue(StringCache.CachedString646(), selected);
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                quizInfoLabelG.Text = reader[StringCache.CachedString647()].ToString();
                                noteLabel2.Text = reader[StringCache.CachedString427()].ToString();
                                quizInfoLabelD.Text = reader[StringCache.CachedString428()].ToString();
                            }
                            else
                            {
                                quizInfoLabelG.Text = StringCache.NoAnswerText();
                                noteLabel2.Text = StringCache.NoAnswerText();
                                quizInfoLabelD.Text = StringCache.CachedString532();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringCache.CachedString648() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Starts a quiz attempt. It locks the form and copies quiz info into header labels. It
        /// then checks the exam name, rejects an existing attempt, parses the minutes and loads the
        /// questions. Only after all of that does it set up currentSession, its radios and
        /// navigation, and start examTimer.
        /// </summary>
        private void StartExam(object sender, EventArgs e)
        {
            LockFormForSession();
            quizStartButton.Enabled = false;
            actionLabel.Text = StringCache.CachedString649();
            subjectButtonTwo.Visible = false;
            subjectButtonThree.Visible = false;
            subjectButtonFour.Visible = false;
            dateLabel.Text = StringCache.CachedString650() + quizInfoLabelE.Text;
            reportLabelSeven.Text = quizInfoLabelG.Text;
            subjectButtonOne.Text = StringCache.CachedString651();
            try
            {
                // The table name is fixed. It is passed together with the exam name to
                // FetchQuestionTable.
                string tableName = StringCache.CachedString652();
                string examName = quizComboBox.Text.Trim();
                string userName = userIdLabel.Text.Trim();
                if (string.IsNullOrWhiteSpace(examName))
                {
                    MessageBox.Show(StringCache.CachedString653(), StringCache.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    quizStartButton.Enabled = true;
                    UnlockForm();
                    return;
                }

                using (var conn = new MySqlConnection(connectionString))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(StringCache.CachedString654(), conn))
                    {
                        cmd.Parameters.AddWithValue(StringCache.UserParameter(), userName);
                        cmd.Parameters.AddWithValue(StringCache.CachedString424(), examName);
                        // One or more existing attempts for this user and exam stops the start.
                        // Every early return re-enables quizStartButton and unlocks the window, both
                        // set for the exam above.
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                        {
                            MessageBox.Show(StringCache.CachedString655() + examName + StringCache.ExistingExamSuffix(), StringCache.CachedString656(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            quizStartButton.Enabled = true;
                            UnlockForm();
                            return;
                        }
                    }
                }

                // noteLabel2 is filled by LoadSelectedRecord. For example, 30 passes, while 0, -5,
                // blank text or 30.5 stop the start with a warning.
                if (!int.TryParse(noteLabel2.Text.Trim(), out int minutes) || minutes <= 0)
                {
                    MessageBox.Show(StringCache.CachedString657(), StringCache.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    quizStartButton.Enabled = true;
                    UnlockForm();
                    return;
                }

                DataTable questions = FetchQuestionTable(tableName, examName);
                // A null or empty table stops here, so index 0 exists when the first question is
                // displayed below.
                if (questions == null || questions.Rows.Count == 0)
                {
                    MessageBox.Show(StringCache.CachedString658(), StringCache.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    quizStartButton.Enabled = true;
                    UnlockForm();
                    return;
                }

                // The session object and its control mapping are created on the first start and
                // reused afterwards. ChoiceB maps to optionRadioD and ChoiceD to optionRadioB, so
                // stored answers follow this mapping, not the control names.
                if (currentSession == null)
                {
                    currentSession = new ExamSession
                    {
                        LabQNo = reportLabelSix,
                        QuestionBox = notesTextTwo,
                        ChoiceA = optionRadioOne,
                        ChoiceB = optionRadioD,
                        ChoiceC = optionRadioC,
                        ChoiceD = optionRadioB,
                        BtnPrev = optionButtonB,
                        BtnNext = optionButtonA,
                        NavPanel = optionFlowPanelOne,
                        QuestionImage = optionPictureA
                    };
                }
                // Only Questions, CurrentIndex and UserAnswers are reset per start; a fresh
                // dictionary drops all answers from an earlier attempt.
                currentSession.Questions = questions;
                currentSession.CurrentIndex = 0;
                currentSession.UserAnswers = new Dictionary<int, string>();

                // Gán lại sự kiện cho 4 Radio mới này
                currentSession.ChoiceA.CheckedChanged -= OnSessionAnswerChecked; currentSession.ChoiceA.CheckedChanged += OnSessionAnswerChecked;
                // Removing before adding keeps one OnSessionAnswerChecked subscription per radio,
                // even though a reused session's radios were already wired by an earlier start.
                currentSession.ChoiceB.CheckedChanged -= OnSessionAnswerChecked; currentSession.ChoiceB.CheckedChanged += OnSessionAnswerChecked;
                currentSession.ChoiceC.CheckedChanged -= OnSessionAnswerChecked; currentSession.ChoiceC.CheckedChanged += OnSessionAnswerChecked;
                currentSession.ChoiceD.CheckedChanged -= OnSessionAnswerChecked; currentSession.ChoiceD.CheckedChanged += OnSessionAnswerChecked;

                // BuildNavButtons clears currentSession.NavPanel before adding its buttons, so
                // whatever the panel held is replaced by one button per question.
                RenderNavigatorPanel(currentSession);
                BuildNavButtons();

                // The prev/next buttons are detached from the primary session handlers and driven
                // by currentSession from here on, once however many exams are started. Removing a
                // handler that was never attached does nothing.
                optionButtonB.Click -= GoPreviousPrimary;
                optionButtonA.Click -= GoNextPrimary;
                optionButtonB.Click -= GoPreviousSession;
                optionButtonA.Click -= GoNextSession;
                optionButtonB.Click += GoPreviousSession;
                optionButtonA.Click += GoNextSession;

                DisplayCurrentSessionQuestion(0);

                // The remaining exam time in seconds. For example, 30 minutes gives 1800.
                examSecondsLeft = minutes * 60;
                // Clearing examFinished arms the one-time finish handling in OnExamTick and
                // FinishExam for this new attempt.
                examFinished = false;

                // The previous timer is stopped before being replaced, so an earlier attempt's
                // ticks stop counting down the shared examSecondsLeft.
                if (examTimer != null) examTimer.Stop(); // Tắt timer cũ nếu có
                // Each start gets a new timer, so its -= finds no earlier subscription. OnExamTick
                // then runs once per second on the UI thread.
                examTimer = new System.Windows.Forms.Timer();
                examTimer.Interval = 1000;
                examTimer.Tick -= OnExamTick;
                examTimer.Tick += OnExamTick;
                examTimer.Start();

                // The tab switches before the information box. The box blocks this handler until
                // it is dismissed, while the timer already ticks.
                mainTabs.SelectedIndex = 2;

                MessageBox.Show(StringCache.CachedString659() + examName + StringCache.CachedString660() + minutes + StringCache.CachedString661(),
                    StringCache.CachedString662(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception during setup restores the start button and unlocks the form, the
                // same way the early returns do.
                quizStartButton.Enabled = true;
                UnlockForm();
                MessageBox.Show(StringCache.CachedString663() + ex.Message, StringCache.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one 40-pixel button per question row, with Tag set to the zero-based index that
        /// ColorNavButtons unboxes. For example, 3 rows give buttons labelled 1, 2 and 3, tagged 0,
        /// 1 and 2. Buttons start LightGray, while ColorNavButtons later uses SystemColors.Control
        /// for unanswered ones.
        /// </summary>
        private void BuildNavButtons()
        {
            if (currentSession == null || currentSession.Questions == null) return;

            currentSession.NavPanel.Controls.Clear();
            int size = 40;
            for (int i = 0; i < currentSession.Questions.Rows.Count; i++)
            {
                Button btn = new Button();
                btn.Text = (i + 1).ToString();
                btn.Tag = i;
                btn.Width = size;
                btn.Height = size;
                btn.Margin = new Padding(3);
                btn.FlatStyle = FlatStyle.Flat;
                btn.BackColor = Color.LightGray;
                btn.ForeColor = Color.Black;
                btn.Font = new Font(StringCache.DefaultFontName(), 10f, FontStyle.Bold);
                btn.Click += OnNavigateToQuestion;
                currentSession.NavPanel.Controls.Add(btn);
            }
        }

        /// <summary>
        /// currentSession must be non-null; StartExam creates it before attaching this handler to
        /// optionButtonB.
        /// </summary>
        private void GoPreviousSession(object sender, EventArgs e)
        {
            if (currentSession.CurrentIndex > 0)
            {
                currentSession.CurrentIndex--;
                DisplayCurrentSessionQuestion(currentSession.CurrentIndex);
            }
        }

        /// <summary>
        /// Moves forward only below Rows.Count - 1, so with 20 questions a click at index 19 does
        /// nothing.
        /// </summary>
        private void GoNextSession(object sender, EventArgs e)
        {
            if (currentSession.CurrentIndex < currentSession.Questions.Rows.Count - 1)
            {
                currentSession.CurrentIndex++;
                DisplayCurrentSessionQuestion(currentSession.CurrentIndex);
            }
        }

        /// <summary>
        /// Uses the same reference mapping as the other option handlers, this time against
        /// currentSession. It stores under currentSession.CurrentIndex and recolors
        /// currentSession's panel.
        /// </summary>
        private void OnSessionAnswerChecked(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdo == null || !rdo.Checked) return;

            string ans = StringCache.NoAnswerText();

            if (rdo == currentSession.ChoiceA) ans = StringCache.CachedString618();
            else if (rdo == currentSession.ChoiceB) ans = StringCache.CachedString619();
            else if (rdo == currentSession.ChoiceC) ans = StringCache.OptionCText();
            else if (rdo == currentSession.ChoiceD) ans = StringCache.CachedString620();

            currentSession.UserAnswers[currentSession.CurrentIndex] = ans;

            ColorNavButtons(currentSession);
        }

        /// <summary>
        /// Each tick checks for zero before decrementing. For example, starting from 3, the ticks
        /// show 2, 1 and 0, and the fourth tick finds 0, stops the timer and runs the finish.
        /// </summary>
        private void OnExamTick(object sender, EventArgs e)
        {
            if (examSecondsLeft <= 0)
            {
                examTimer.Stop();
                countdownLabel.Text = StringCache.CachedString664();
                countdownLabel.ForeColor = Color.Black;
                // The timer is stopped above, so no further tick arrives while the message box is
                // open; FinishExam sets examFinished as it scores, so the finish runs once.
                if (!examFinished)
                {
                    MessageBox.Show(StringCache.CachedString665(), StringCache.CachedString666(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mainTabs.SelectedIndex = 1;
                    FinishExam();
                }
                return;
            }

            // The label shows the time left after this tick's decrement.
            examSecondsLeft--;
            TimeSpan remaining = TimeSpan.FromSeconds(examSecondsLeft);
            countdownLabel.Text = remaining.ToString(StringCache.CachedString667());
            // Red marks the last two minutes: at 121 seconds left the label is black, and at 120
            // it turns red.
            if (examSecondsLeft <= 120)
            {
                countdownLabel.ForeColor = Color.Red;
                return;
            }
            countdownLabel.ForeColor = Color.Black;
        }

        /// <summary>
        /// Returns mainTabs to index 1 and re-enables the three start buttons, then scores the
        /// attempt with CalculateScore and shows the result.
        /// </summary>
        private void FinishExam()
        {
            mainTabs.SelectedIndex = 1;
            startExamButton.Enabled = true;
            startGradeExamButton.Enabled = true;
            quizStartButton.Enabled = true;
            // The tab and button resets run on every call. The score step runs only while
            // examFinished is false, and it sets examFinished so that step happens at most once.
            if (examFinished) return;

            examFinished = true;
            // The null-conditional stop also covers a call made before any exam timer exists.
            examTimer?.Stop();
            int score = CalculateScore();
            MessageBox.Show(StringCache.CachedString668() + score, StringCache.CachedString662(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
