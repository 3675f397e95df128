/*
 * Exam screen logic for the Selleno form. The nested ExamSession class holds one question table,
 * the controls that show it, the current index and the answers. The form's handlers act on it.
 * InitializeExam first sets the status label on the UI thread, then loads the sessions in a fixed
 * order. The navigation handlers read a question index from the clicked button's Tag. The download
 * handler shows progress in two bars and a text message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using App.Strings;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        /// <summary>
        /// Groups a question table with its display controls, so shared helpers such as
        /// ClearChoices can work on any session.
        /// </summary>
        public class ExamSession
        {
            private Dictionary<int, string> userAnswers = new Dictionary<int, string>();
            public DataTable Questions { get; set; }
            public Label LabQNo { get; set; }
            public RichTextBox QuestionBox { get; set; }
            public RadioButton ChoiceA { get; set; }
            public RadioButton ChoiceB { get; set; }
            public RadioButton ChoiceC { get; set; }
            public RadioButton ChoiceD { get; set; }
            public Button BtnPrev { get; set; }
            public Button BtnNext { get; set; }
            public FlowLayoutPanel NavPanel { get; set; }
            public PictureBox QuestionImage { get; set; }
            public int CurrentIndex { get; set; }
            /// <summary>
            /// The setter replaces the whole dictionary rather than merging into it.
            /// </summary>
            public Dictionary<int, string> UserAnswers { get => userAnswers; set => userAnswers = value; }
            public void UpdateQuestionNumberLabel()
            {
                // The label is one-based, so index 0 shows "1".
                if (LabQNo != null)
                    LabQNo.Text = (CurrentIndex + 1).ToString();
            }
            public DataRow? CurrentQuestion()
            {
                // Returns null when there is no table or the index is out of range; for example,
                // index 5 in a five-row table.
                if (Questions != null && CurrentIndex >= 0 && CurrentIndex < Questions.Rows.Count)
                    return Questions.Rows[CurrentIndex];
                return null;
            }
        }

        private void InitializeExam()
        {
            // Invoke runs the update on the thread that owns dateLabel and waits for it to finish
            // before any loading starts.
            dateLabel.Invoke(new Action(SetStatusErrorText));
            LoadExamWithoutCheck();
            LoadSecondSessionQuestions();
            LoadThirdSessionQuestions();
            LoadFourthSessionQuestions();
        }

        private void SetStatusErrorText()
        {
            dateLabel.Text = StringCache.lm();
            dateLabel.ForeColor = Color.Red;
        }
        internal static void ClearChoices(ExamSession session)
        {
            if (session == null) return;
            session.ChoiceA.Checked = false;
            session.ChoiceB.Checked = false;
            session.ChoiceC.Checked = false;
            session.ChoiceD.Checked = false;
        }
        private void OnNavButtonClicked(object sender, EventArgs e)
        {
            // Tag must hold a boxed int, or the cast throws.
            int idx = (int)(sender as Button).Tag;
            DisplayQuestion(idx);
        }
        private void OnNavigateToQuestion(object sender, EventArgs e)
        {
            int qIndex = (int)((Button)sender).Tag;
            // Unlike OnNavButtonClicked, this stores the index on currentSession before displaying
            // it.
            currentSession.CurrentIndex = qIndex;
            DisplayCurrentSessionQuestion(qIndex);
        }
        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            percentProgressBar.Value = e.ProgressPercentage;
            downloadProgressBar.Value = e.ProgressPercentage;
            // Converts bytes to megabytes; for example, 3,145,728 bytes gives 3.0.
            double received = e.BytesReceived / 1024.0 / 1024.0;
            // An unknown size gives a total that is not positive, so the total is shown as 0.
            double total = e.TotalBytesToReceive > 0 ? e.TotalBytesToReceive / 1024.0 / 1024.0 : 0;
            resultsInfoLabelC.Text = StringCache.lN() + e.ProgressPercentage + StringCache.ln() + StringCache.lO() + received.ToString(StringCache.lo()) + StringCache.lP() + total.ToString(StringCache.lo()) + StringCache.lp();
            messageBox.Text = resultsInfoLabelC.Text;
            // Refresh repaints the box at once instead of waiting for the next paint cycle.
            messageBox.Refresh();
        }
    }
}
