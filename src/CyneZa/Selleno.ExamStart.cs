/*
 * Starts exam sessions from the form's buttons and checks a configured server for a newer program
 * build. The demo handler locks the form, runs a MySQL count query for the student and demo exam,
 * asks for confirmation, then sets up a single subject button and starts the session and its
 * countdown. The regular exam handler checks prior records, maps the checked subject boxes into up
 * to four subject slots, runs InitializeExam on a worker thread, and clears the session choice
 * sets before starting the subject countdown. The update handler compares a downloaded version
 * text with the running product version and, on consent, downloads an installer to the temp folder
 * and starts it once the download completes.
 */
using App.Strings;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        /// <summary>
        /// Explicit numbers fix each member's integer value, so reordering members does not change
        /// what a cast integer maps to.
        /// </summary>
        private enum ViewState
        {
            Unset = 0,
            Pending = 1,
            Active = 2,
            Complete = 3,
            Closed = 4,
        }

        public enum ExamType
        {
            CBT = 0,
            Competition = 1,
            Novel = 2,
            Demo = 3,
        }

        private async void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {

        }
        private async void NetworkChange_NetworkAddressChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the label, writes blinkCount down to 1 at one-second steps, then hides it. For
        /// example, 3 shows 3, 2, 1 over about three seconds. Zero or a negative count skips the
        /// loop, so the label is shown and hidden at once. Each await resumes on the form's
        /// context, so the label is updated from the UI thread.
        /// </summary>
        private async Task ShowCountdownAsync(int blinkCount)
        {
            notesTitleLabel.Visible = true;
            for (int remaining = blinkCount; remaining > 0; remaining--)
            {
                notesTitleLabel.Text = $"{StringCache.Ms()}{remaining}{StringCache.MT()}";
                await Task.Delay(1000);
            }
            notesTitleLabel.Visible = false;
        }

        private async void OnStartDemoExamClick(object sender, EventArgs e)
        {
            // The form is locked before any awaited work, so every early return and the catch
            // block must call UnlockForm to undo it.
            LockFormForSession();
            actionLabel.Text = StringCache.CachedString592();
            try
            {
                // These fields are set before the duplicate check, so they keep these values even
                // when the handler returns early.
                examType = ExamType.Demo;
                isPracticeMode = false;
                string studentId = userIdLabel.Text.Trim();
                string examName = StringCache.CachedString593();
                string examLevel = StringCache.Mt();
                // Both percentages go into the confirmation text, and theoryPercent is also passed
                // to StartDemoCountdown.
                int theoryPercent = 15;
                int practicePercent = 85;

                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    await connection.OpenAsync();
                    string query = StringCache.MU();
                    using (MySqlCommand command = new MySqlCommand(query, connection))
                    {
                        command.Parameters.AddWithValue(StringCache.aM(), studentId);
                        command.Parameters.AddWithValue(StringCache.CachedString424(), examName);
                        // A count above zero stops the demo for this student and exam name.
                        // Convert.ToInt32 turns a null scalar into 0, which lets the demo proceed.
                        if (Convert.ToInt32(await command.ExecuteScalarAsync()) > 0)
                        {
                            MessageBox.Show(StringCache.Mu(), StringCache.CachedString416(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            UnlockForm();
                            return;
                        }
                    }
                }

                string confirmText = $"{StringCache.MV()}{examName}{StringCache.Mv()}{examLevel}{StringCache.MW()}{theoryPercent}{StringCache.Mw()}{practicePercent}{StringCache.MX()}";
                // Any answer other than Yes unlocks the form and leaves nothing started.
                if (MessageBox.Show(confirmText, StringCache.CachedString719(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    UnlockForm();
                    return;
                }

                // Only the first subject button stays visible in a demo, and it is relabelled for
                // it.
                subjectButtonTwo.Visible = false;
                subjectButtonThree.Visible = false;
                subjectButtonFour.Visible = false;
                dateLabel.Text = StringCache.Mx();
                subjectButtonOne.Text = StringCache.CachedString414();
                reportLabelSeven.Text = StringCache.MY();
                // The session starts before its countdown, and only then does the view switch to
                // tab index 2.
                StartExamSession();
                StartDemoCountdown(theoryPercent);
                mainTabs.SelectedIndex = 2;
                MessageBox.Show(StringCache.My(), StringCache.CachedString719(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Failures from the query or from session setup unlock the form and append the
                // exception message to the error text.
                UnlockForm();
                MessageBox.Show(StringCache.MZ() + ex.Message, StringCache.ak(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void OnStartExamClick(object sender, EventArgs e)
        {
            // Unlike the demo, this path disables only the start button, re-enables it on every
            // early return and in catch, and locks the form only after setup succeeds.
            startExamButton.Enabled = false;
            actionLabel.Text = StringCache.CachedString631();
            try
            {
                string studentId = userIdLabel.Text.Trim();
                string studentName = detailNameLabel.Text.Trim();
                // One or more matching records for this id and name block the exam.
                if (CountRecords(studentId, studentName) >= 1)
                {
                    MessageBox.Show(StringCache.Mz(), StringCache.mA(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    startExamButton.Enabled = true;
                    return;
                }

                // The array order, from eight down to one, decides which subject lands in which
                // slot further on.
                CheckBox[] examCheckBoxes = new CheckBox[]
                {
                    introCheckEight, introCheckSeven, introCheckSix, introCheckFive,
                    introCheckFour, introCheckThree, introCheckTwo, introCheckOne
                };

                // Seven or eight visible boxes only show an informational message; the handler
                // keeps going either way.
                int visibleCount = examCheckBoxes.Count(cb => cb.Visible);
                if (visibleCount == 8)
                {
                    MessageBox.Show(StringCache.ma(), StringCache.mB(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (visibleCount == 7)
                {
                    MessageBox.Show(StringCache.mb(), StringCache.mB(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Selection keeps array order. For example, if introCheckSix and introCheckTwo are
                // checked, Six's text becomes the first subject and Two's the second.
                List<string> selectedSubjects = examCheckBoxes
                    .Where(cb => cb.Checked)
                    .Select(cb => cb.Text.Trim())
                    .ToList();

                // An exam needs at least one subject to start with.
                if (selectedSubjects.Count == 0)
                {
                    MessageBox.Show("Please select at least one subject.", "Selleno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    startExamButton.Enabled = true;
                    return;
                }

                // When the chosen subjects already exist, each box whose text matches a selected
                // subject is unchecked and disabled, so the same set cannot be resubmitted; other
                // boxes are left as they are.
                if (CheckExists(studentId, selectedSubjects))
                {
                    MessageBox.Show(StringCache.mC(), StringCache.mc(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    foreach (CheckBox checkBox in examCheckBoxes)
                    {
                        string subject = checkBox.Text.Trim();
                        if (selectedSubjects.Contains(subject))
                        {
                            checkBox.Checked = false;
                            checkBox.Enabled = false;
                        }
                    }
                    startExamButton.Enabled = true;
                    return;
                }

                // ElementAtOrDefault gives null past the end, and ?? turns it into an empty
                // string. With two subjects, the third and fourth slots are empty; a fifth
                // selected subject onward is dropped.
                string firstSubject = selectedSubjects.ElementAtOrDefault(0) ?? "";
                string secondSubject = selectedSubjects.ElementAtOrDefault(1) ?? "";
                string thirdSubject = selectedSubjects.ElementAtOrDefault(2) ?? "";
                string fourthSubject = selectedSubjects.ElementAtOrDefault(3) ?? "";

                subjectButtonOne.Text = firstSubject;
                subjectButtonTwo.Text = secondSubject;
                subjectButtonThree.Text = thirdSubject;
                subjectButtonFour.Text = fourthSubject;
                // Resource links are filled in the order Eight, Six, Four, Two, matching subject
                // slots one to four.
                resourceLinkEight.Text = firstSubject;
                resourceLinkSix.Text = secondSubject;
                resourceLinkFour.Text = thirdSubject;
                resourceLinkTwo.Text = fourthSubject;

                // Buttons for empty slots are hidden, so only the chosen subjects appear.
                subjectButtonOne.Visible = !string.IsNullOrEmpty(firstSubject);
                subjectButtonTwo.Visible = !string.IsNullOrEmpty(secondSubject);
                subjectButtonThree.Visible = !string.IsNullOrEmpty(thirdSubject);
                subjectButtonFour.Visible = !string.IsNullOrEmpty(fourthSubject);

                notesTitleLabel.Visible = true;
                percentProgressBar.Visible = true;
                // A marquee bar shows activity without a known percentage while InitializeExam
                // runs.
                percentProgressBar.Style = ProgressBarStyle.Marquee;
                percentProgressBar.MarqueeAnimationSpeed = 30;

                // Task.Run keeps InitializeExam off the UI thread, and the continuation returns to
                // the form's context before touching controls.
                await Task.Run(InitializeExam);

                // Choice sets are cleared after initialization, and the current session is cleared
                // along with the four subject sessions.
                ClearChoices(firstSession);
                ClearChoices(secondSession);
                ClearChoices(thirdSession);
                ClearChoices(fourthSession);
                ClearChoices(currentSession);

                reportLabelSeven.Text = subjectButtonOne.Text;
                mainTabs.SelectedIndex = 2;
                StartSubjectCountdown();
                LockFormForSession();
            }
            catch (Exception ex)
            {
                startExamButton.Enabled = true;
                MessageBox.Show(StringCache.mD() + ex.Message, StringCache.ak(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including early returns and errors, so the progress
                // indicators never stay visible.
                notesTitleLabel.Visible = false;
                percentProgressBar.Visible = false;
            }
        }

        #region Version Check
        private async void btnCheckUpdate_Click(object sender, EventArgs e)
        {
            // The dashboard switches to tab 6 first, so status messages appear there even if the
            // check fails.
            dashboardTabs.SelectedIndex = 6;
            try
            {
                messageBox.Text = "서버 버전 확인 중...";
                // Refresh repaints the status text before the await, while the download is still
                // pending.
                messageBox.Refresh();

                // A missing key yields null, which makes the download call throw; the outer catch
                // then reports it.
                string serverVersionUrl = ConfigurationManager.AppSettings["UpdateVersionUrl"];
                string downloadUrl = ConfigurationManager.AppSettings["UpdateDownloadUrl"];

                // 현재 로컬 버전
                Version currentVersion = new Version(Application.ProductVersion);

                using (WebClient client = new WebClient())
                {
                    client.Headers.Add("User-Agent", "Mozilla/5.0");

                    //서버 버전 확인
                    string rawText = await client.DownloadStringTaskAsync(serverVersionUrl);
                    // Strips byte-order marks, NUL and carriage-return characters that would make
                    // Version.TryParse fail.
                    string serverVersionText = rawText.Trim()
                                                     .Replace("\uFEFF", "") // BOM
                                                     .Replace("\0", "")     // NULL
                                                     .Replace("\r", "");    // CR

                    // 패턴: version=1.0.0.12  정리
                    if (serverVersionText.Contains("version="))
                    {
                        serverVersionText =
                            serverVersionText.Split('=')[1].Trim();
                    }

                    Version serverVersion;
                    // Unparseable text shows a message and stops without throwing.
                    if (!Version.TryParse(serverVersionText, out serverVersion))
                    {
                        messageBox.Text = "서버 버전 형식이 올바르지 않습니다.";
                        return;
                    }

                    //비교
                    if (serverVersion <= currentVersion)
                    {
                        messageBox.Text =
                            $"현재 최신 버전입니다.\n로컬 버전 : {currentVersion}";
                        return;
                    }

                    //신버전 팝업
                    messageBox.Text =
                        $"최신 버전이 있습니다.\n서버 버전 : {serverVersion}";
                    messageBox.Refresh();

                    DialogResult result = MessageBox.Show(
                        $"최신 버전 ({serverVersion}) 을 \n다운로드 하시겠습니까?",
                        "업데이트 확인",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    );

                    // Any answer other than Yes cancels before anything is downloaded.
                    if (result != DialogResult.Yes)
                    {
                        messageBox.Text = "업데이트가 취소되었습니다.";
                        return;
                    }

                    //EXE 다운로드
                    string exePath = Path.Combine(
                        Path.GetTempPath(),
                        "program.exe"
                    );

                    // Both bars start at zero; OnDownloadProgressChanged advances them as bytes
                    // arrive.
                    percentProgressBar.Value = 0;
                    downloadProgressBar.Value = 0;
                    percentProgressBar.Visible = true;
                    downloadProgressBar.Visible = true;
                    resultsInfoLabelC.Text = "";

                    // Handlers are attached before DownloadFileAsync so that no progress or
                    // completion event is missed.
                    client.DownloadProgressChanged += OnDownloadProgressChanged;
                    client.DownloadFileCompleted += (s, ev) =>
                    {
                        // A failed or cancelled download leaves no whole installer to start.
                        if (ev.Error != null || ev.Cancelled)
                        {
                            // A cancelled download has a null Error, so the ?. operator leaves
                            // only the prefix text.
                            messageBox.Text = "버전 확인 오류:\n" + ev.Error?.Message;
                            return;
                        }

                        messageBox.Text = "다운로드 완료. 설치를 시작합니다...";
                        messageBox.Refresh();

                        // Starts the downloaded file only after a download that neither failed nor
                        // was cancelled.
                        Process.Start(exePath);
                    };

                    // Returns at once; the result is handled in the completion lambda rather than
                    // by this method.
                    client.DownloadFileAsync(
                        new Uri(downloadUrl),
                        exePath
                    );
                }
            }
            catch (Exception ex)
            {
                // Covers errors up to the start of the file download, such as network, URL or
                // configuration errors; failures during the file download reach the completion
                // handler instead.
                messageBox.Text =
                    "버전 확인 오류:\n" + ex.Message;
            }
        }
        #endregion
    }
}
