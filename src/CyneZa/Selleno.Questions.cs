/*
 * Loads multiple-choice question sets from MySQL into ExamSession objects, each bound to its own
 * group of form controls, then shows the questions and records the chosen answers. Each loader
 * reads exam, account and name keys from labels and runs a parameterized query into a DataTable.
 * It then builds or refills a session (firstSession to fourthSession), rebuilds that session's
 * numbered navigation buttons and shows question 0. The display methods copy one row's text into
 * the question box and four radio buttons, load optional image bytes and restore any recorded
 * choice from UserAnswers, which is keyed by zero-based question index. The CheckedChanged
 * handlers store the checked choice under the session's CurrentIndex, so the display methods set
 * that index before they change any radio button. Loading a session gives it a new answer
 * dictionary, and the earlier answers are lost.
 */
using App.Strings;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        /// <summary>
        /// The exam and name labels are filled from cached strings and read back as the query keys,
        /// so the query uses whatever the labels hold after this assignment. firstSession is
        /// created once and then reused. Later successful calls swap in the new table and a fresh
        /// answer dictionary but keep the same control bindings.
        /// </summary>
        void StartExamSession()
        {
            try
            {
                examLabel.Text = StringCache.CachedString592();
                detailNameLabel.Text = StringCache.CachedString593();
                // Both keys must be non-blank. A blank one stops here with a warning before any
                // database access.
                string examKey = examLabel.Text;
                string nameKey = detailNameLabel.Text;
                // 验证查询参数
                if (string.IsNullOrWhiteSpace(examKey) || string.IsNullOrWhiteSpace(nameKey))
                {
                    MessageBox.Show(StringCache.CachedString594(), StringCache.ak(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // FetchQuestionTable returns an empty table when nothing matches. In that case the
                // method warns and returns, and firstSession, its answers and its navigator stay
                // as they were.
                DataTable questions = FetchQuestionTable(examKey, nameKey);
                if (questions == null || questions.Rows.Count == 0)
                {
                    MessageBox.Show(StringCache.CachedString595(), StringCache.CachedString596(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The mapping is by position, not by letter in the control names: ChoiceB is
                // optionRadioD and ChoiceD is optionRadioB. Both loaders of firstSession use this
                // same mapping.
                if (firstSession == null)
                {
                    firstSession = new ExamSession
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
                // The table, index and answers are reset before the navigator is rebuilt and
                // question 0 is shown, because both of those steps read this session's Questions
                // and UserAnswers.
                firstSession.Questions = questions;
                firstSession.CurrentIndex = 0;
                firstSession.UserAnswers = new Dictionary<int, string>();
                // At this point Questions is non-null and has rows. RenderNavigatorPanel relies on
                // that, since it makes no null checks of its own.
                RenderNavigatorPanel(firstSession);
                DisplayQuestion(0);
            }
            catch (Exception error)
            {
                // Any failure lands here, including a connection or query error thrown out of
                // FetchQuestionTable. The exception message is appended to a cached prefix.
                MessageBox.Show(StringCache.CachedString597() + error.Message, StringCache.ak(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The exam key comes from a cached string instead of a label. The account comes from
        /// gradesInfoLabelE and the name from filterComboBox, both trimmed. Only the account and
        /// name are checked for blanks.
        /// </summary>
        void LoadExamByAccount()
        {
            try
            {
                string examKey = StringCache.CachedString598();
                string accountKey = gradesInfoLabelE.Text.Trim();
                string nameKey = filterComboBox.Text.Trim();
                if (string.IsNullOrWhiteSpace(accountKey) || string.IsNullOrWhiteSpace(nameKey))
                {
                    System.Windows.Forms.MessageBox.Show(
                        StringCache.CachedString599(),
                        StringCache.ak(),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                // 调用查询方法获取考试数据
                this.LoadExamFromDatabase(examKey, accountKey, nameKey);
                // When rows come back, LoadExamFromDatabase has already shown question 0, so this
                // call draws the same question again.
                DisplayQuestion(0);
            }
            catch (Exception error)
            {
                // Connection, query and display errors all end up here. firstSession is replaced
                // only after a successful fill that returns rows, so a failed query leaves the
                // previous session in place.
                System.Windows.Forms.MessageBox.Show(
                    StringCache.CachedString600() + error.Message,
                    StringCache.ak(),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Takes all three keys straight from labels without trimming: the exam key from examLabel,
        /// the account from detailIdLabel and the name from detailNameLabel.
        /// </summary>
        void LoadExamByAllFields()
        {
            try
            {
                string examKey = examLabel.Text;
                string accountKey = detailIdLabel.Text;
                string nameKey = detailNameLabel.Text;
                // Any blank or whitespace-only key rejects the load with a warning, before a
                // connection is opened.
                if (string.IsNullOrWhiteSpace(examKey) || string.IsNullOrWhiteSpace(accountKey) ||
                    string.IsNullOrWhiteSpace(nameKey))
                {
                    MessageBox.Show(StringCache.CachedString601(), StringCache.ak(),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.LoadExamFromDatabase(examKey, accountKey, nameKey);
                DisplayQuestion(0);
            }
            catch (Exception error)
            {
                MessageBox.Show(StringCache.CachedString602() + error.Message, StringCache.ak(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as LoadExamByAllFields, but the account key comes from resourceLinkEight and
        /// no key is checked for blanks. It also shows the same error prefix as that method.
        /// </summary>
        void LoadExamWithoutCheck()
        {
            try
            {
                string examKey = examLabel.Text;
                string accountKey = resourceLinkEight.Text;
                string nameKey = detailNameLabel.Text;
                // Whatever the labels hold goes into the query. An empty result is handled by the
                // warning inside LoadExamFromDatabase.
                this.LoadExamFromDatabase(examKey, accountKey, nameKey);
                DisplayQuestion(0);
            }
            catch (Exception error)
            {
                MessageBox.Show(StringCache.CachedString602() + error.Message, StringCache.ak(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds one 45x45 numbered button per question row in the session's NavPanel. The button
        /// text starts at 1, while Tag keeps the zero-based index as an int. With 3 rows it adds
        /// buttons 1, 2 and 3, tagged 0, 1 and 2. Every button's closure shares one
        /// QuestionNavContext that holds the session and this form.
        /// </summary>
        void RenderNavigatorButtons(ExamSession session)
        {
            QuestionNavContext context = new QuestionNavContext();
            context.Session = session;
            context.owner = this;
            // The context is created before this check. When the session or its table is missing,
            // nothing is added and the panel is not cleared either.
            if (context.Session == null || context.Session.Questions == null)
                return;
            // 清除之前的按钮
            context.Session.NavPanel.Controls.Clear();
            // 遍历题目集，为每道题创建按钮
            for (int index = 0; index < context.Session.Questions.Rows.Count; index++)
            {
                // A new closure per iteration gives each click handler its own question index. A
                // single shared object would leave every button holding the last index assigned.
                NavButtonClosure closure = new NavButtonClosure();
                closure.sessionContext = context;
                closure.questionIndex = index;
                // Tag is stored as a boxed int. RefreshNavColors matches it with "is int" and
                // NavButtonClicked parses its ToString(), so both depend on it being this index.
                // LightGray is only the starting color, until a recolor changes it.
                var navButton = new Button
                {
                    Text = (index + 1).ToString(),
                    Width = 45,
                    Height = 45,
                    Tag = closure.questionIndex,
                    FlatStyle = FlatStyle.Standard,
                    BackColor = Color.LightGray,
                    Font = new Font(StringCache.H(), 9f, FontStyle.Regular),
                    Margin = new Padding(2)
                };
                // 绑定点击事件
                navButton.Click += closure.OnNavigateClicked;
                // 添加到导航面板
                closure.sessionContext.Session.NavPanel.Controls.Add(navButton);
            }
        }
        /// <summary>
        /// Loads a question set into secondSession using the account key from resourceLinkSix.
        /// The session is always built fresh, so reloading discards its recorded answers.
        /// </summary>
        void LoadSecondSessionQuestions()
        {
            try
            {
                string examKey = examLabel.Text;
                // The exam and name keys are the same labels the other loaders use. Only the
                // account label differs from session to session.
                string accountKey = resourceLinkSix.Text;
                string nameKey = detailNameLabel.Text;
                DataTable questions = new DataTable();
                // The connection is closed by the using block before any controls are touched. A
                // failure anywhere in the try shows the error and leaves secondSession as it
                // was.
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    // MySqlCommand binds these parameters by name, so the order of the
                    // AddWithValue calls does not matter. The same three parameter names are used
                    // in every three-key query here.
                    using (MySqlCommand command = new MySqlCommand(StringCache.CachedString603(), connection))
                    {
                        command.Parameters.AddWithValue(StringCache.CachedString448(), examKey);
                        command.Parameters.AddWithValue(StringCache.CachedString555(), accountKey);
                        command.Parameters.AddWithValue(StringCache.CachedString604(), nameKey);
                        using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
                        {
                            // Fill adds every returned row. The display methods later read each
                            // row by column names taken from StringCache, so the query must return
                            // those columns.
                            adapter.Fill(questions);
                        }
                    }
                }
                // There is no empty-result check, unlike in LoadExamFromDatabase. Zero rows still
                // replace secondSession, RenderNavigatorButtons clears the panel and adds no
                // buttons, and DisplaySessionQuestion returns at once because index 0 is out of
                // range. The controls therefore keep the previous question's text.
                secondSession = new ExamSession
                {
                    Questions = questions,
                    LabQNo = optionLabelH,
                    QuestionBox = notesTextThree,
                    ChoiceA = optionRadioH,
                    ChoiceB = optionRadioG,
                    ChoiceC = optionRadioF,
                    ChoiceD = optionRadioE,
                    BtnPrev = optionButtonD,
                    BtnNext = optionButtonC,
                    NavPanel = optionFlowPanelTwo,
                    QuestionImage = optionPictureB,
                    CurrentIndex = 0,
                    UserAnswers = new Dictionary<int, string>()
                };
                // The navigator is rebuilt before the first display, so the ColorNavButtons call
                // at the end of the display sees this session's new buttons.
                this.RenderNavigatorButtons(secondSession);
                // For this session DisplaySessionQuestion hooks RecordSecondSessionAnswer. It does
                // not touch BtnPrev or BtnNext, so their Enabled state stays as it was.
                this.DisplaySessionQuestion(secondSession, 0);
            }
            catch (Exception error)
            {
                MessageBox.Show(StringCache.CachedString605() + error.Message, StringCache.ak(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same query as the second session's, with the account key from resourceLinkFour, and it
        /// fills thirdSession with its own controls. Reloading resets its answers.
        /// </summary>
        void LoadThirdSessionQuestions()
        {
            try
            {
                string examKey = examLabel.Text;
                string accountKey = resourceLinkFour.Text;
                string nameKey = detailNameLabel.Text;
                DataTable questions = new DataTable();
                // Each loader opens and closes its own connection, and the controls are updated
                // only after the using block ends.
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    using (MySqlCommand command = new MySqlCommand(StringCache.CachedString603(), connection))
                    {
                        command.Parameters.AddWithValue(StringCache.CachedString448(), examKey);
                        command.Parameters.AddWithValue(StringCache.CachedString555(), accountKey);
                        command.Parameters.AddWithValue(StringCache.CachedString604(), nameKey);
                        using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
                        {
                            adapter.Fill(questions);
                        }
                    }
                }
                // Zero rows behave as in the second loader: optionFlowPanelThree is emptied and
                // the shown text stays as it was.
                thirdSession = new ExamSession
                {
                    Questions = questions,
                    LabQNo = optionLabelN,
                    QuestionBox = notesTextFour,
                    ChoiceA = optionRadioL,
                    ChoiceB = optionRadioK,
                    ChoiceC = optionRadioJ,
                    ChoiceD = optionRadioI,
                    BtnPrev = optionButtonF,
                    BtnNext = optionButtonE,
                    NavPanel = optionFlowPanelThree,
                    QuestionImage = optionPictureC,
                    CurrentIndex = 0,
                    UserAnswers = new Dictionary<int, string>()
                };
                this.RenderNavigatorButtons(thirdSession);
                // With thirdSession passed in, DisplaySessionQuestion hooks
                // RecordThirdSessionAnswer, so choices made here go into thirdSession.UserAnswers.
                this.DisplaySessionQuestion(thirdSession, 0);
            }
            catch (Exception error)
            {
                MessageBox.Show(StringCache.CachedString606() + error.Message, StringCache.ak(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same query with the account key from resourceLinkTwo, and it fills fourthSession.
        /// Reloading starts again with no answers.
        /// </summary>
        void LoadFourthSessionQuestions()
        {
            try
            {
                string examKey = examLabel.Text;
                string accountKey = resourceLinkTwo.Text;
                string nameKey = detailNameLabel.Text;
                DataTable questions = new DataTable();
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    using (MySqlCommand command = new MySqlCommand(StringCache.CachedString603(), connection))
                    {
                        command.Parameters.AddWithValue(StringCache.CachedString448(), examKey);
                        command.Parameters.AddWithValue(StringCache.CachedString555(), accountKey);
                        command.Parameters.AddWithValue(StringCache.CachedString604(), nameKey);
                        using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
                        {
                            adapter.Fill(questions);
                        }
                    }
                }
                // No row count is checked before this assignment, so an empty result still
                // replaces fourthSession and empties optionFlowPanelFour.
                fourthSession = new ExamSession
                {
                    Questions = questions,
                    LabQNo = optionLabelU,
                    QuestionBox = notesTextFive,
                    ChoiceA = optionRadioP,
                    ChoiceB = optionRadioO,
                    ChoiceC = optionRadioN,
                    ChoiceD = optionRadioM,
                    BtnPrev = optionButtonH,
                    BtnNext = optionButtonG,
                    NavPanel = optionFlowPanelFour,
                    QuestionImage = optionPictureD,
                    CurrentIndex = 0,
                    UserAnswers = new Dictionary<int, string>()
                };
                this.RenderNavigatorButtons(fourthSession);
                // Unlike the second and third loaders, this one shows the first question through
                // ShowQuestion rather than DisplaySessionQuestion.
                ShowQuestion(fourthSession, 0);
            }
            catch (Exception error)
            {
                MessageBox.Show(StringCache.CachedString607() + error.Message, StringCache.ak(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds 45x35 numbered buttons with no null checks, so the session, its NavPanel and its
        /// Questions must all be set before the call. For a 10-row table the last button reads "10"
        /// and carries Tag 9.
        /// </summary>
        void RenderNavigatorPanel(ExamSession session)
        {
            // 清除之前的按钮
            session.NavPanel.Controls.Clear();
            // 遍历题目集，为每道题创建按钮
            for (int index = 0; index < session.Questions.Rows.Count; index++)
            {
                // Each button gets its own PageJumpHandler holding the form and that button's
                // index, so a click keeps its own pageIndex.
                PageJumpHandler handler = new PageJumpHandler();
                handler.owner = this;
                handler.pageIndex = index;
                // Tag and pageIndex hold the same zero-based int, and Text shows that index plus
                // one.
                Button navButton = new Button
                {
                    Text = (index + 1).ToString(),
                    Width = 45,
                    Height = 35,
                    Tag = handler.pageIndex
                };
                // 绑定点击事件
                navButton.Click += handler.OnPageClicked;
                // 添加到导航面板
                session.NavPanel.Controls.Add(navButton);
            }
        }
        /// <summary>
        /// Runs the two-key query (exam and name, no account) and returns the filled table. The
        /// result is a new table, empty when nothing matches. Connection and query errors are not
        /// caught here and go to the caller.
        /// </summary>
        DataTable FetchQuestionTable(string examKey, string nameKey)
        {
            DataTable questions = new DataTable();
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                // These two parameter names are the exam and name names the three-key queries use.
                using (MySqlCommand command = new MySqlCommand(StringCache.CachedString608(), connection))
                {
                    command.Parameters.AddWithValue(StringCache.CachedString448(), examKey);
                    command.Parameters.AddWithValue(StringCache.CachedString604(), nameKey);
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
                    {
                        adapter.Fill(questions);
                    }
                }
            }
            return questions;
        }
        /// <summary>
        /// Replaces firstSession only when the query returns rows. Database errors are not
        /// caught here and go to the caller.
        /// </summary>
        void LoadExamFromDatabase(string examKey, string accountKey, string nameKey)
        {
            // This query text is different from the one the second to fourth session loaders use,
            // but it binds the same three named parameters.
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand(StringCache.CachedString609(), connection))
                {
                    command.Parameters.AddWithValue(StringCache.CachedString448(), examKey);
                    command.Parameters.AddWithValue(StringCache.CachedString555(), accountKey);
                    command.Parameters.AddWithValue(StringCache.CachedString604(), nameKey);
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
                    {
                        DataTable questions = new DataTable();
                        adapter.Fill(questions);
                        // With no rows, firstSession keeps its earlier value. The caller's
                        // following DisplayQuestion(0) then reshows that session's first question,
                        // or does nothing if there was none.
                        if (questions.Rows.Count == 0)
                        {
                            MessageBox.Show(StringCache.CachedString610(), StringCache.CachedString611(),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // A new object replaces firstSession, so answers recorded in the old one
                        // are dropped. It is bound to the same controls StartExamSession uses, so
                        // both loaders draw into the first group of controls.
                        firstSession = new ExamSession
                        {
                            Questions = questions,
                            LabQNo = reportLabelSix,
                            QuestionBox = notesTextTwo,
                            ChoiceA = optionRadioOne,
                            ChoiceB = optionRadioD,
                            ChoiceC = optionRadioC,
                            ChoiceD = optionRadioB,
                            BtnPrev = optionButtonB,
                            BtnNext = optionButtonA,
                            NavPanel = optionFlowPanelOne,
                            QuestionImage = optionPictureA,
                            CurrentIndex = 0
                        };
                        // The navigator is rebuilt before the display so the buttons match the new
                        // table. It uses 40x40 buttons wired to OnNavButtonClicked, unlike the
                        // PageJumpHandler buttons from RenderNavigatorPanel.
                        RebuildSessionNavButtons();
                        DisplayQuestion(0);
                    }
                }
            }
        }
        /// <summary>
        /// Works only on firstSession and does nothing until that session and its table exist.
        /// </summary>
        void RebuildSessionNavButtons()
        {
            if (firstSession == null || firstSession.Questions == null)
                return;
            // 清除之前的按钮
            firstSession.NavPanel.Controls.Clear();
            // 遍历题目集，为每道题创建按钮
            for (int index = 0; index < firstSession.Questions.Rows.Count; index++)
            {
                // Button text starts at 1 while Tag keeps the zero-based index: for 5 questions
                // the texts are 1 to 5 and the Tags 0 to 4. All these buttons share one method
                // handler, which has to find the index from Tag rather than from a captured
                // variable.
                Button navButton = new Button
                {
                    Text = (index + 1).ToString(),
                    Width = 40,
                    Height = 40,
                    Tag = index
                };
                // 绑定点击事件
                navButton.Click += OnNavButtonClicked;
                // 添加到导航面板
                firstSession.NavPanel.Controls.Add(navButton);
            }
        }
        /// <summary>
        /// Moves firstSession to the clicked button's question. Clicks from anything other than
        /// a Button are ignored.
        /// </summary>
        void NavButtonClicked(object sender, EventArgs e)
        {
            // The navigator builders set Tag to an int. ToString() and TryParse turn a Tag of 3
            // back into index 3, which shows question 4. A Tag that does not parse is ignored.
            Button button = sender as Button;
            // 检查是否成功获取 Button 实例且 Tag 是有效的 int
            if (button != null && int.TryParse(button.Tag.ToString(), out int index))
            {
                // 更新当前题目索引
                firstSession.CurrentIndex = index;
                // DisplayQuestion sets CurrentIndex again and returns without redrawing if the
                // index is past the end of the table.
                DisplayQuestion(index);
            }
        }
        /// <summary>
        /// Shows a question of secondSession. An index outside 0..Count-1 or a missing session
        /// returns without changing anything.
        /// </summary>
        void DisplaySecondSessionQuestion(int index)
        {
            // 检查 Session 是否有效，防止空引用错误
            if (secondSession == null || secondSession.Questions == null || index < 0 || index >= secondSession.Questions.Rows.Count)
                return;

            // CurrentIndex is set before any radio button changes. RecordSecondSessionAnswer may
            // fire during the Checked updates below, and this way it writes under this question's
            // index.
            secondSession.CurrentIndex = index;
            // The column names for the question text, the four choices and the image come from
            // StringCache and are shared by every display method.
            DataRow row = secondSession.Questions.Rows[index];
            // 1. 更新题号标签
            secondSession.UpdateQuestionNumberLabel();
            // 2. 更新题干文本
            secondSession.QuestionBox.Text = row[StringCache.CachedString612()].ToString();
            // 3. 更新选项文本
            secondSession.ChoiceA.Text = row[StringCache.CachedString613()].ToString();
            secondSession.ChoiceB.Text = row[StringCache.CachedString614()].ToString();
            secondSession.ChoiceC.Text = row[StringCache.CachedString615()].ToString();
            secondSession.ChoiceD.Text = row[StringCache.CachedString616()].ToString();
            // 4. 加载题目图片（如果存在）
            if (row[StringCache.CachedString617()] != DBNull.Value)
            {
                // A non-null image value is cast to byte[] and decoded with Image.FromStream, so a
                // column of any other type throws InvalidCastException here.
                using (var stream = new MemoryStream((byte[])row[StringCache.CachedString617()]))
                {
                    secondSession.QuestionImage.Image = Image.FromStream(stream);
                }
            }
            else
            {
                // With no image, this session clears the picture instead of hiding it.
                // DisplayQuestion and DisplaySessionQuestion toggle Visible instead.
                secondSession.QuestionImage.Image = null;
            }
            // 5. 设置翻页按钮状态
            secondSession.BtnPrev.Enabled = index > 0;
            // For 5 questions at index 4, Prev is enabled and Next is disabled. With a single
            // question, both are disabled.
            secondSession.BtnNext.Enabled = index < secondSession.Questions.Rows.Count - 1;
            // 6. 清除所有选项的选中状态
            secondSession.ChoiceA.Checked = false;
            // Unchecking fires CheckedChanged, but the record handlers ignore unchecked senders.
            // Clearing the display therefore does not erase the stored answer of the previous
            // question.
            secondSession.ChoiceB.Checked = false;
            secondSession.ChoiceC.Checked = false;
            secondSession.ChoiceD.Checked = false;
            // 7. 如果该题已作答，恢复之前的选择
            if (secondSession.UserAnswers.ContainsKey(index))
            {
                // Only the four cached choice values map to a radio button, and any other stored
                // value leaves all four unchecked. Checking one here can fire
                // RecordSecondSessionAnswer, which writes the same value under the same index
                // again.
                string answer = secondSession.UserAnswers[index];

                switch (answer)
                {
                    case var ce when ce == StringCache.CachedString618():
                        secondSession.ChoiceA.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString619():
                        secondSession.ChoiceB.Checked = true;
                        break;
                    case var ce when ce == StringCache.CN():
                        secondSession.ChoiceC.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString620():
                        secondSession.ChoiceD.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            // 8. 重新绑定选项选中事件（防止重复绑定）
            secondSession.ChoiceA.CheckedChanged -= RecordSecondSessionAnswer;
            secondSession.ChoiceB.CheckedChanged -= RecordSecondSessionAnswer;
            secondSession.ChoiceC.CheckedChanged -= RecordSecondSessionAnswer;
            secondSession.ChoiceD.CheckedChanged -= RecordSecondSessionAnswer;
            // Removing a handler that is not attached does nothing, so this remove-then-add pair
            // leaves exactly one subscription per radio button however often the method runs. The
            // handler is hooked after the restore, so on a first display the restore happens
            // before it is attached.
            secondSession.ChoiceA.CheckedChanged += RecordSecondSessionAnswer;
            secondSession.ChoiceB.CheckedChanged += RecordSecondSessionAnswer;
            secondSession.ChoiceC.CheckedChanged += RecordSecondSessionAnswer;
            secondSession.ChoiceD.CheckedChanged += RecordSecondSessionAnswer;
            // 9. 高亮导航面板中的已作答题目按钮
            RefreshNavColors();
        }
        // 高亮导航面板中的已作答题目
        void RefreshNavColors()
        {
            // Works only on secondSession's panel. Controls that are not buttons, and buttons
            // whose Tag is not an int, keep their color.
            if (secondSession == null || secondSession.NavPanel == null) return;
            foreach (Control control in secondSession.NavPanel.Controls)
            {
                if (control is Button navButton)
                {
                    // 获取按钮的Tag属性（应该是当前题目的索引）
                    if (navButton.Tag is int questionIndex)
                    {
                        // 已作答：浅绿色；未作答：默认色
                        navButton.BackColor = secondSession.UserAnswers.ContainsKey(questionIndex) ? Color.LightGreen : SystemColors.Control;
                    }
                }
            }
        }
        /// <summary>
        /// Shows a question of firstSession. An out-of-range index or a missing session leaves
        /// the display unchanged.
        /// </summary>
        void DisplayQuestion(int index)
        {
            // 检查 Session 是否有效，防止空引用错误
            if (firstSession == null || firstSession.Questions == null || index < 0 || index >= firstSession.Questions.Rows.Count)
                return;

            // Setting CurrentIndex first means any handler that reads it during the Checked
            // changes below sees the new question.
            firstSession.CurrentIndex = index;
            DataRow row = firstSession.Questions.Rows[index];

            // 更新题号标签
            firstSession.UpdateQuestionNumberLabel();

            // 更新题干
            firstSession.QuestionBox.Text = row[StringCache.CachedString612()].ToString();

            // 选项内容
            firstSession.ChoiceA.Text = row[StringCache.CachedString613()].ToString();
            firstSession.ChoiceB.Text = row[StringCache.CachedString614()].ToString();
            firstSession.ChoiceC.Text = row[StringCache.CachedString615()].ToString();
            firstSession.ChoiceD.Text = row[StringCache.CachedString616()].ToString();

            // 图片加载（如存在）
            if (row[StringCache.CachedString617()] != DBNull.Value)
            {
                using (MemoryStream stream = new MemoryStream((byte[])row[StringCache.CachedString617()]))
                {
                    firstSession.QuestionImage.Image = Image.FromStream(stream);
                }

                // Without an image the control is only hidden, and its previous Image stays
                // assigned until a question with image bytes replaces it.
                firstSession.QuestionImage.Visible = true;
            }
            else
            {
                // 若没有图片，隐藏图片控件
                firstSession.QuestionImage.Visible = false;
            }

            // 按钮状态
            firstSession.BtnPrev.Enabled = index > 0;
            firstSession.BtnNext.Enabled = index < firstSession.Questions.Rows.Count - 1;

            // 清除所有选项
            firstSession.ChoiceA.Checked = false;
            firstSession.ChoiceB.Checked = false;
            firstSession.ChoiceC.Checked = false;
            firstSession.ChoiceD.Checked = false;

            // 如果该题已作答，恢复之前的选择
            if (firstSession.UserAnswers.ContainsKey(index))
            {
                string answer = firstSession.UserAnswers[index];

                switch (answer)
                {
                    case var ce when ce == StringCache.CachedString618():
                        firstSession.ChoiceA.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString619():
                        firstSession.ChoiceB.Checked = true;
                        break;
                    case var ce when ce == StringCache.CN():
                        firstSession.ChoiceC.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString620():
                        firstSession.ChoiceD.Checked = true;
                        break;
                    default:
                        break;
                }
            }

            // 防止重复绑定
            firstSession.ChoiceA.CheckedChanged -= OnPrimaryOptionChecked;
            firstSession.ChoiceB.CheckedChanged -= OnPrimaryOptionChecked;
            firstSession.ChoiceC.CheckedChanged -= OnPrimaryOptionChecked;
            firstSession.ChoiceD.CheckedChanged -= OnPrimaryOptionChecked;
            // 正确绑定
            firstSession.ChoiceA.CheckedChanged += OnPrimaryOptionChecked;
            // Same single-subscription pattern as the second session, here with
            // OnPrimaryOptionChecked.
            firstSession.ChoiceB.CheckedChanged += OnPrimaryOptionChecked;
            firstSession.ChoiceC.CheckedChanged += OnPrimaryOptionChecked;
            firstSession.ChoiceD.CheckedChanged += OnPrimaryOptionChecked;

            // The first session's navigator is recolored through its own method, because
            // RefreshNavColors covers only secondSession.
            ColorFirstSessionNavButtons();
        }
        /// <summary>
        /// Display method for any session passed in. It uses the same range guard, text, image and
        /// answer-restore steps as DisplayQuestion, but leaves Prev and Next as they were. The
        /// handler it hooks depends on the session: thirdSession gets RecordThirdSessionAnswer and
        /// any other session gets RecordSecondSessionAnswer, which writes into secondSession.
        /// </summary>
        void DisplaySessionQuestion(ExamSession session, int index)
        {
            // 检查 Session 是否有效，防止空引用错误
            if (session == null || session.Questions == null || index < 0 || index >= session.Questions.Rows.Count)
                return;

            // 更新当前索引
            session.CurrentIndex = index;
            DataRow row = session.Questions.Rows[index];
            session.UpdateQuestionNumberLabel();
            session.QuestionBox.Text = row[StringCache.CachedString612()].ToString();
            session.ChoiceA.Text = row[StringCache.CachedString613()].ToString();
            session.ChoiceB.Text = row[StringCache.CachedString614()].ToString();
            session.ChoiceC.Text = row[StringCache.CachedString615()].ToString();
            session.ChoiceD.Text = row[StringCache.CachedString616()].ToString();

            // 加载图片（如有）
            if (row[StringCache.CachedString617()] != DBNull.Value)
            {
                using (MemoryStream stream = new MemoryStream((byte[])row[StringCache.CachedString617()]))
                {
                    session.QuestionImage.Image = Image.FromStream(stream);
                }
                session.QuestionImage.Visible = true;
            }
            else
            {
                session.QuestionImage.Visible = false;
            }

            // 清除所有选项
            session.ChoiceA.Checked = false;
            session.ChoiceB.Checked = false;
            session.ChoiceC.Checked = false;
            session.ChoiceD.Checked = false;

            // 如果该题已作答，恢复之前的选择
            if (session.UserAnswers.ContainsKey(index))
            {
                string answer = session.UserAnswers[index];

                switch (answer)
                {
                    case var ce when ce == StringCache.CachedString618():
                        session.ChoiceA.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString619():
                        session.ChoiceB.Checked = true;
                        break;
                    case var ce when ce == StringCache.CN():
                        session.ChoiceC.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString620():
                        session.ChoiceD.Checked = true;
                        break;
                    default:
                        break;
                }
            }

            // 重新绑定选项选中事件（防止重复绑定）
            // Each session records into itself: thirdSession through RecordThirdSessionAnswer.
            EventHandler record = session == thirdSession ? RecordThirdSessionAnswer : (EventHandler)RecordSecondSessionAnswer;
            // -= removes a handler that is equal to this delegate, meaning the same target and
            // method. Unhooking therefore works even though a new delegate object is created on
            // each call.
            session.ChoiceA.CheckedChanged -= record;
            session.ChoiceB.CheckedChanged -= record;
            session.ChoiceC.CheckedChanged -= record;
            session.ChoiceD.CheckedChanged -= record;
            // 正确绑定
            session.ChoiceA.CheckedChanged += record;
            session.ChoiceB.CheckedChanged += record;
            session.ChoiceC.CheckedChanged += record;
            session.ChoiceD.CheckedChanged += record;

            ColorNavButtons(session);
        }
        /// <summary>
        /// Shows a question of currentSession and updates Prev and Next. It hooks no CheckedChanged
        /// handlers, so recording depends on whatever was already attached to these radio buttons.
        /// </summary>
        void DisplayCurrentSessionQuestion(int index)
        {
            if (currentSession == null || currentSession.Questions == null || index < 0 || index >= currentSession.Questions.Rows.Count)
                return;

            currentSession.CurrentIndex = index;
            DataRow row = currentSession.Questions.Rows[index];

            currentSession.UpdateQuestionNumberLabel();

            currentSession.QuestionBox.Text = row[StringCache.CachedString612()].ToString();
            currentSession.ChoiceA.Text = row[StringCache.CachedString613()].ToString();
            currentSession.ChoiceB.Text = row[StringCache.CachedString614()].ToString();
            currentSession.ChoiceC.Text = row[StringCache.CachedString615()].ToString();
            currentSession.ChoiceD.Text = row[StringCache.CachedString616()].ToString();

            if (row[StringCache.CachedString617()] != DBNull.Value)
            {
                using (MemoryStream stream = new MemoryStream((byte[])row[StringCache.CachedString617()]))
                {
                    currentSession.QuestionImage.Image = Image.FromStream(stream);
                }

                currentSession.QuestionImage.Visible = true;
            }
            else
            {
                currentSession.QuestionImage.Visible = false;
            }

            currentSession.BtnPrev.Enabled = index > 0;
            currentSession.BtnNext.Enabled = index < currentSession.Questions.Rows.Count - 1;

            currentSession.ChoiceA.Checked = false;
            currentSession.ChoiceB.Checked = false;
            currentSession.ChoiceC.Checked = false;
            currentSession.ChoiceD.Checked = false;

            if (currentSession.UserAnswers.ContainsKey(index))
            {
                string answer = currentSession.UserAnswers[index];

                switch (answer)
                {
                    case var ce when ce == StringCache.CachedString618():
                        currentSession.ChoiceA.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString619():
                        currentSession.ChoiceB.Checked = true;
                        break;
                    case var ce when ce == StringCache.CN():
                        currentSession.ChoiceC.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString620():
                        currentSession.ChoiceD.Checked = true;
                        break;
                    default:
                        break;
                }
            }

            // The navigator is colored for currentSession itself, so this depends on
            // currentSession's NavPanel holding its buttons.
            ColorNavButtons(currentSession);
        }
        /// <summary>
        /// Writes the question number into LabQNo itself instead of calling
        /// UpdateQuestionNumberLabel, and leaves Prev and Next alone. It hooks
        /// RecordThirdSessionAnswer whatever session is passed. That handler reads thirdSession's
        /// CurrentIndex and writes into thirdSession's answers.
        /// </summary>
        void DisplayLabelledQuestion(ExamSession session, int index)
        {
            if (session == null || session.Questions == null || index < 0 || index >= session.Questions.Rows.Count)
                return;

            // 更新当前索引
            session.CurrentIndex = index;
            DataRow row = session.Questions.Rows[index];
            // 显示题号从 1 开始显示
            session.LabQNo.Text = (index + 1).ToString();
            // 刷新题目内容
            session.QuestionBox.Text = row[StringCache.CachedString612()].ToString();
            session.ChoiceA.Text = row[StringCache.CachedString613()].ToString();
            session.ChoiceB.Text = row[StringCache.CachedString614()].ToString();
            session.ChoiceC.Text = row[StringCache.CachedString615()].ToString();
            session.ChoiceD.Text = row[StringCache.CachedString616()].ToString();

            // 加载图片（如有）
            if (row[StringCache.CachedString617()] != DBNull.Value)
            {
                using (MemoryStream stream = new MemoryStream((byte[])row[StringCache.CachedString617()]))
                {
                    session.QuestionImage.Image = Image.FromStream(stream);
                }
                session.QuestionImage.Visible = true;
            }
            else
            {
                session.QuestionImage.Visible = false;
            }

            // 清除所有选项
            session.ChoiceA.Checked = false;
            session.ChoiceB.Checked = false;
            session.ChoiceC.Checked = false;
            session.ChoiceD.Checked = false;

            // 如果该题已作答，恢复之前的选择
            if (session.UserAnswers.ContainsKey(index))
            {
                string answer = session.UserAnswers[index];

                switch (answer)
                {
                    case var ce when ce == StringCache.CachedString618():
                        session.ChoiceA.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString619():
                        session.ChoiceB.Checked = true;
                        break;
                    case var ce when ce == StringCache.CN():
                        session.ChoiceC.Checked = true;
                        break;
                    case var ce when ce == StringCache.CachedString620():
                        session.ChoiceD.Checked = true;
                        break;
                    default:
                        break;
                }
            }

            // 重新绑定选项选中事件（防止重复绑定）
            session.ChoiceA.CheckedChanged -= RecordThirdSessionAnswer;
            session.ChoiceB.CheckedChanged -= RecordThirdSessionAnswer;
            session.ChoiceC.CheckedChanged -= RecordThirdSessionAnswer;
            session.ChoiceD.CheckedChanged -= RecordThirdSessionAnswer;
            // 正确绑定
            session.ChoiceA.CheckedChanged += RecordThirdSessionAnswer;
            session.ChoiceB.CheckedChanged += RecordThirdSessionAnswer;
            session.ChoiceC.CheckedChanged += RecordThirdSessionAnswer;
            session.ChoiceD.CheckedChanged += RecordThirdSessionAnswer;

            ColorNavButtons(session);
        }
        /// <summary>
        /// Records the checked choice into thirdSession and recolors its nav buttons so the question
        /// turns green.
        /// </summary>
        void RecordThirdSessionAnswer(object sender, EventArgs e)
        {
            // Unchecked senders are ignored, so this handler can only add or change an answer.
            // Nothing here removes an answer once recorded.
            RadioButton radio = sender as RadioButton;
            if (radio != null && radio.Checked)
            {
                // 确定当前选中的是哪个选项（A/B/C/D）
                string answer = StringCache.ai();
                // The sender is matched by reference against thirdSession's four controls. If it
                // is none of them, the value from StringCache.ai() is stored unchanged.
                if (radio == thirdSession.ChoiceA)
                {
                    answer = StringCache.CachedString618();
                }
                else if (radio == thirdSession.ChoiceB)
                {
                    answer = StringCache.CachedString619();
                }
                else if (radio == thirdSession.ChoiceC)
                {
                    answer = StringCache.CN();
                }
                else if (radio == thirdSession.ChoiceD)
                {
                    answer = StringCache.CachedString620();
                }

                // 记录用户作答：以题目索引为键，选项值为值
                thirdSession.UserAnswers[thirdSession.CurrentIndex] = answer;

                // Recoloring runs only after an answer has been stored. The indexer overwrites
                // earlier choices: picking B and then D on index 2 leaves only D's value under key
                // 2.
                ColorNavButtons(thirdSession);
            }
        }
        /// <summary>
        /// Records the checked choice into secondSession under its current index, then recolors
        /// its nav buttons.
        /// </summary>
        void RecordSecondSessionAnswer(object sender, EventArgs e)
        {
            // 先判断 sender 是否为 RadioButton 并且处于选中状态
            if (sender is RadioButton radio && radio.Checked)
            {
                // 确定当前选中的是哪个选项（A/B/C/D）
                string answer = StringCache.ai();
                // Same matching as in RecordThirdSessionAnswer, but against secondSession's
                // controls. The key is secondSession.CurrentIndex, so the session's display must
                // have set it before the user picks a choice.
                if (radio == secondSession.ChoiceA)
                {
                    answer = StringCache.CachedString618();
                }
                else if (radio == secondSession.ChoiceB)
                {
                    answer = StringCache.CachedString619();
                }
                else if (radio == secondSession.ChoiceC)
                {
                    answer = StringCache.CN();
                }
                else if (radio == secondSession.ChoiceD)
                {
                    answer = StringCache.CachedString620();
                }

                // 记录用户作答：以题目索引为键，选项值为值
                secondSession.UserAnswers[secondSession.CurrentIndex] = answer;

                ColorNavButtons(secondSession);
            }
        }
    }
}
