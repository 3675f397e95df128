/*
 * Checks the exam page of the main window: its locking while the calculator is open, the checks
 * made before an exam may start, starts that stop early, the end of the time, the keys it
 * swallows, and ExamSession.CurrentQuestion. The window tests reach private fields and methods by
 * reflection, queue Yes or No answers through dialogs.Next, and compare the message texts
 * collected in dialogs.Seen.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ExamSession = CyneZa.Selleno.ExamSession;

namespace Selleno.Tests
{
    public class ExamTests
    {
        [Fact]
        public void CalculatorFromTheExamPageUnlocksTheWindowWhileOpen()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                Ui.Field<TabControl>(form, "mainTabs").SelectedIndex = 2;
                // Calling the private lock directly gives the locked state checked after the
                // click: no control box, topmost, and a fixed dialog border.
                Ui.Call(form, "LockFormForSession");
                bool? unlockedWhileOpen = null;
                // The calculator comes up as a modal form, so it is handed here. The check records
                // whether the main window was unlocked at that moment, and closing the calculator
                // lets the click return.
                dialogs.OnForm = calculator =>
                {
                    unlockedWhileOpen = calculator is CyneZa.CalculatorForm && form.ControlBox && !form.TopMost;
                    calculator.Close();
                };
                Ui.Field<Button>(form, "quizResumeButton").PerformClick();
                // Asserting on a bool? fails if the calculator never appeared, because the value
                // would still be null.
                Assert.True(unlockedWhileOpen);
                Assert.False(form.ControlBox);
                Assert.True(form.TopMost);
                Assert.Equal(FormBorderStyle.FixedDialog, form.FormBorderStyle);
            });
        }

        [Fact]
        public void FinishingByCodeChecksTimeLimitAndCode()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                var mainTabs = Ui.Field<TabControl>(form, "mainTabs");
                mainTabs.SelectedIndex = 2;
                var time = Ui.Field<Label>(form, "countdownLabel");
                var code = Ui.Field<Label>(form, "actionLabel");
                var finish = Ui.Field<Button>(form, "feedbackResetButton");

                // Sets the time text, clears the earlier messages, queues the answers and clicks
                // finish, then returns every message text joined by " | ". Once the queued answers
                // run out, message boxes get OK.
                string Finish(string timeText, params DialogResult[] answers)
                {
                    time.Text = timeText;
                    dialogs.Seen.Clear();
                    dialogs.Next(answers);
                    finish.PerformClick();
                    return string.Join(" | ", dialogs.Seen);
                }

                // A time of 00:10:01 is one second over the limit, while 00:10:00 passes the limit
                // check and reaches the confirmation. After Yes, the code XX9 is refused.
                Assert.Equal("Please enter exam time in hh:mm:ss format.", Finish("5 minutes"));
                Assert.Equal("Maximum exam time allowed is 10 minutes.", Finish("00:10:01"));
                code.Text = "XX9";
                Assert.Equal("Do you want to start the exam? | Invalid exam code. Exam not started.", Finish("00:10:00", DialogResult.Yes));
                // Answering No stops after the question alone, and the page and the time text are
                // left as they were.
                Assert.Equal("Do you want to start the exam?", Finish("00:05:00", DialogResult.No));
                Assert.Equal(2, mainTabs.SelectedIndex);
                Assert.Equal("00:05:00", time.Text);
            });
        }

        [Fact]
        public void ExamStartsThatStopEarlyLeaveTheWindowUnlocked()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                Ui.Field<TabControl>(form, "mainTabs").SelectedIndex = 1;
                var dashboardTabs = Ui.Field<TabControl>(form, "dashboardTabs");
                // The demo exam stops where it needs the database; the chosen exam stops at once,
                // with none chosen.
                foreach (var (page, name) in new[] { (3, "introSubmitButton"), (5, "quizStartButton") })
                {
                    dashboardTabs.SelectedIndex = page;
                    int seen = dialogs.Seen.Count;
                    Ui.Field<Button>(form, name).PerformClick();
                    // Pumps messages until the start reports something, so the lock is checked
                    // only after the start has stopped.
                    Ui.WaitFor(() => dialogs.Seen.Count > seen);
                    Assert.True(form.ControlBox, name);
                    Assert.False(form.TopMost, name);
                }
            });
        }

        [Fact]
        public void TimeRunningOutFinishesAndScoresTheExam()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                var mainTabs = Ui.Field<TabControl>(form, "mainTabs");
                mainTabs.SelectedIndex = 2;
                // What a started exam leaves once its time is spent: its timer, no seconds left,
                // and the finish not yet done.
                Ui.Set(form, "examTimer", new Timer());
                Ui.Set(form, "examSecondsLeft", 0);
                Ui.Set(form, "examFinished", false);
                dialogs.Seen.Clear();
                // The tick is called directly with a null sender. With no seconds left, it runs
                // the finish at once.
                Ui.Call(form, "OnExamTick", null, EventArgs.Empty);
                // The time-up message, then the score (none answered: 0).
                Assert.Equal(new[] { "", "0" }, dialogs.Seen);
                // Finishing returns the window to page 1.
                Assert.Equal(1, mainTabs.SelectedIndex);
            });
        }

        [Fact]
        public void ExamKeysThatLeaveThePageAreSwallowed()
        {
            Ui.WithSelleno((form, dialogs) =>
            {
                MethodInfo process = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                bool Swallowed(Keys keys)
                {
                    // 0x100 is WM_KEYDOWN. The key code goes in wParam and the full keys,
                    // modifiers included, go in keyData. A true result means the form handled the
                    // key and it goes no further.
                    var args = new object[] { Message.Create(form.Handle, 0x100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero), keys };
                    return (bool)process.Invoke(form, args);
                }
                Assert.True(Swallowed(Keys.Left));
                Assert.True(Swallowed(Keys.Right));
                Assert.True(Swallowed(Keys.Control | Keys.Tab));
                Assert.True(Swallowed(Keys.Control | Keys.PageUp));
                Assert.False(Swallowed(Keys.A));
                Assert.False(Swallowed(Keys.Control | Keys.A));
            });
        }

        [Fact]
        public void CurrentQuestionIsTheRowAtTheIndexOrNull()
        {
            var questions = new DataTable();
            questions.Columns.Add("q");
            questions.Rows.Add("first");
            questions.Rows.Add("second");
            var session = new ExamSession { CurrentIndex = 0 };
            // Without a question table the result is null, even at index 0.
            Assert.Null(session.CurrentQuestion());
            session.Questions = questions;
            session.CurrentIndex = 1;
            Assert.Same(questions.Rows[1], session.CurrentQuestion());
            // An index past the last row (2 of 2) or below zero gives null rather than throwing.
            session.CurrentIndex = 2;
            Assert.Null(session.CurrentQuestion());
            session.CurrentIndex = -1;
            Assert.Null(session.CurrentQuestion());
        }
    }
}
