/*
 * A Windows Forms exam window keeps its state in fields: MySQL connection strings, timers for
 * countdowns and a scrolling marquee, four exam session slots, fifteen topic value arrays, and a
 * large set of designer-created controls. The constructor builds the controls, gives every listed
 * button rounded corners, gives all but one of them a hand cursor and hover handling, styles two
 * grids, and fills the intro text. CheckExists and LoadMarqueeText each open their own MySQL
 * connection on connectionString, run one command, and dispose everything before returning. The
 * marquee works as a pair: LoadMarqueeText sets the text, places the label and starts scrollTimer,
 * and ScrollMarquee moves the label on each tick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using System.Net.Mail;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Linq;
using App.Strings;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        #region
        /// <summary>
        /// Returns true when the scalar from the assembled query, converted to int, is above zero.
        /// The SQL text is built from StringCache fragments and generated placeholder names; the
        /// value and every term are bound as parameters, not spliced into the text. The placeholder
        /// text comes from StringCache.Cz() and the parameter names from StringCache.cb(), so those
        /// two members must produce matching names for the terms to bind. With an empty list, no
        /// placeholders are built, the join yields an empty string, and the command text is just
        /// cA() followed by cB().
        /// </summary>
        private bool CheckExists(string value, List<string> terms)
        {
            // A fresh connection is opened per call and released by the using block, including
            // when Open or the query throws.
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                var placeholders = new List<string>();
                foreach (var term in terms)
                {
                    // placeholders.Count serves as the index because it grows by one each pass.
                    // Three terms give the prefix followed by 0, 1 and 2, the same indices the
                    // parameter loop uses below.
                    placeholders.Add(StringCache.Cz() + placeholders.Count.ToString());
                }

                using (var command = new MySqlCommand(StringCache.cA() + string.Join(StringCache.ca(), placeholders) + StringCache.cB(), connection))
                {
                    command.Parameters.AddWithValue(StringCache.aM(), value);
                    for (int index = 0; index < terms.Count; index++)
                    {
                        // Each term is wrapped with StringCache.cC() on both sides before binding,
                        // so the stored parameter value is that text, then the term, then that
                        // text again.
                        command.Parameters.AddWithValue(StringCache.cb() + index.ToString(), StringCache.cC() + terms[index] + StringCache.cC());
                    }
                    // Convert.ToInt32 turns a null scalar (no row returned) into 0, which gives
                    // false; a DBNull scalar makes it throw instead.
                    return Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
            }
        }

        /// <summary>
        /// Fills topicQuestions with fifteen entries, each key mapping to a fresh array of six or
        /// seven strings. Every array holds the same sequence as the matching topicValues field,
        /// from One through Fifteen in order. Several entries share members such as cf(), cI() and
        /// cJ(). Dictionary.Add throws ArgumentException if two keys collide, and with the
        /// case-insensitive comparer that includes keys that differ only in letter case. The arrays
        /// here are built separately from the fields, so editing one list does not change the
        /// other.
        /// </summary>
        private void BuildQuestionBanks()
        {
            // OrdinalIgnoreCase makes lookups match a key regardless of letter case, comparing
            // characters without culture rules.
            var banks = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            banks.Add(StringCache.cc(), new string[] { StringCache.cD(), StringCache.cd(), StringCache.cE(), StringCache.ce(), StringCache.cF(), StringCache.cf() });
            banks.Add(StringCache.cG(), new string[] { StringCache.cg(), StringCache.cH(), StringCache.ch(), StringCache.cI(), StringCache.ci(), StringCache.cJ(), StringCache.cf() });
            banks.Add(StringCache.cj(), new string[] { StringCache.cK(), StringCache.ck(), StringCache.cL(), StringCache.cl(), StringCache.cM(), StringCache.cm() });
            banks.Add(StringCache.cN(), new string[] { StringCache.cn(), StringCache.cO(), StringCache.co(), StringCache.cP(), StringCache.cI(), StringCache.cp(), StringCache.cQ() });
            banks.Add(StringCache.cq(), new string[] { StringCache.cR(), StringCache.cI(), StringCache.cr(), StringCache.cS(), StringCache.cs(), StringCache.cT(), StringCache.cJ() });
            banks.Add(StringCache.ct(), new string[] { StringCache.cU(), StringCache.cu(), StringCache.cV(), StringCache.cv(), StringCache.cW(), StringCache.cf(), StringCache.cw() });
            banks.Add(StringCache.cX(), new string[] { StringCache.cx(), StringCache.cY(), StringCache.cy(), StringCache.cZ(), StringCache.cz(), StringCache.DA(), StringCache.cf() });
            banks.Add(StringCache.Da(), new string[] { StringCache.DB(), StringCache.Db(), StringCache.DC(), StringCache.Dc(), StringCache.DD(), StringCache.Dd(), StringCache.cf() });
            banks.Add(StringCache.DE(), new string[] { StringCache.De(), StringCache.DF(), StringCache.Df(), StringCache.DG(), StringCache.Dg(), StringCache.DH(), StringCache.Dh() });
            banks.Add(StringCache.DI(), new string[] { StringCache.Di(), StringCache.DJ(), StringCache.Dj(), StringCache.DK(), StringCache.Dk(), StringCache.DL(), StringCache.Dl() });
            banks.Add(StringCache.DM(), new string[] { StringCache.Dm(), StringCache.DN(), StringCache.Dn(), StringCache.DO(), StringCache.Do(), StringCache.DP(), StringCache.cf() });
            banks.Add(StringCache.Dp(), new string[] { StringCache.DQ(), StringCache.Dq(), StringCache.DR(), StringCache.Dr(), StringCache.DS(), StringCache.Ds(), StringCache.DT() });
            banks.Add(StringCache.Dt(), new string[] { StringCache.DU(), StringCache.Du(), StringCache.DV(), StringCache.Dv(), StringCache.DW(), StringCache.Dw(), StringCache.DX() });
            banks.Add(StringCache.Dx(), new string[] { StringCache.DY(), StringCache.Dy(), StringCache.DZ(), StringCache.Dz(), StringCache.dA(), StringCache.da(), StringCache.dB() });
            banks.Add(StringCache.db(), new string[] { StringCache.dC(), StringCache.dc(), StringCache.dD(), StringCache.dd(), StringCache.dE(), StringCache.de(), StringCache.dF() });
            // The field is assigned only after all fifteen entries are added. Until the first call
            // it stays null, and each later call replaces the whole dictionary.
            topicQuestions = banks;
        }
        /// <summary>
        /// Used by both CheckExists and LoadMarqueeText; every call opens a new connection with it.
        /// </summary>
        private string connectionString = StringCache.G();
        private string serverConnectionString = StringCache.g();
        private DataTable dataTable = new DataTable();
        private Timer countdownTimer;
        private TimeSpan sessionLimit;
        /// <summary>
        /// Starts with StringCache.ai() and is replaced by LoadMarqueeText. While it is null or
        /// empty, ScrollMarquee returns without moving the label.
        /// </summary>
        private string scrollText = StringCache.ai();
        private Timer scrollTimer;
        /// <summary>
        /// The marquee label's current Left in pixels. It drops by 2 each tick and is reset to the
        /// form's Width once the label has fully left on the left side.
        /// </summary>
        private int scrollOffset;
        private TimeSpan examDuration;
        private Timer demoCountdownTimer;
        private int remainingSeconds;
        private int maxScrollWidth = 600;
        private bool examStarted;
        private ExamSession currentSession;
        private Timer examTimer;
        private int examSecondsLeft;
        private bool examFinished;
        private Size windowSize;
        private Point windowLocation;
        private Dictionary<int, string> labelTexts = new Dictionary<int, string>();
        private List<string> answerOptions = new List<string>();
        /// <summary>
        /// Null until BuildQuestionBanks runs, so reading it earlier throws NullReferenceException.
        /// </summary>
        private Dictionary<string, string[]> topicQuestions;
        private string defaultTitle = StringCache.CachedString375();
        private Timer warningTimer;
        private ExamType examType;
        private bool isPracticeMode;
        private ExamSession firstSession;
        private ExamSession secondSession;
        private ExamSession thirdSession;
        private ExamSession fourthSession;
        /// <summary>
        /// The doubled backslash is a C# escape, so the runtime string has a single separator
        /// between its two parts.
        /// </summary>
        private const string RegistryKeyPath = "SOFTWARE\\Selleno";
        private const string SystemId = "SystemId";
        /// <summary>
        /// These fifteen arrays are built once at construction. Their contents match, in order, the
        /// arrays BuildQuestionBanks places in topicQuestions.
        /// </summary>
        private string[] topicValuesOne = new string[] { StringCache.cD(), StringCache.cd(), StringCache.cE(), StringCache.ce(), StringCache.cF(), StringCache.cf() };
        private string[] topicValuesTwo = new string[] { StringCache.cg(), StringCache.cH(), StringCache.ch(), StringCache.cI(), StringCache.ci(), StringCache.cJ(), StringCache.cf() };
        private string[] topicValuesThree = new string[] { StringCache.cK(), StringCache.ck(), StringCache.cL(), StringCache.cl(), StringCache.cM(), StringCache.cm() };
        private string[] topicValuesFour = new string[] { StringCache.cn(), StringCache.cO(), StringCache.co(), StringCache.cP(), StringCache.cI(), StringCache.cp(), StringCache.cQ() };
        private string[] topicValuesFive = new string[] { StringCache.cR(), StringCache.cI(), StringCache.cr(), StringCache.cS(), StringCache.cs(), StringCache.cT(), StringCache.cJ() };
        private string[] topicValuesSix = new string[] { StringCache.cU(), StringCache.cu(), StringCache.cV(), StringCache.cv(), StringCache.cW(), StringCache.cf(), StringCache.cw() };
        private string[] topicValuesSeven = new string[] { StringCache.cx(), StringCache.cY(), StringCache.cy(), StringCache.cZ(), StringCache.cz(), StringCache.DA(), StringCache.cf() };
        private string[] topicValuesEight = new string[] { StringCache.DB(), StringCache.Db(), StringCache.DC(), StringCache.Dc(), StringCache.DD(), StringCache.Dd(), StringCache.cf() };
        private string[] topicValuesNine = new string[] { StringCache.De(), StringCache.DF(), StringCache.Df(), StringCache.DG(), StringCache.Dg(), StringCache.DH(), StringCache.Dh() };
        private string[] topicValuesTen = new string[] { StringCache.Di(), StringCache.DJ(), StringCache.Dj(), StringCache.DK(), StringCache.Dk(), StringCache.DL(), StringCache.Dl() };
        private string[] topicValuesEleven = new string[] { StringCache.Dm(), StringCache.DN(), StringCache.Dn(), StringCache.DO(), StringCache.Do(), StringCache.DP(), StringCache.cf() };
        private string[] topicValuesTwelve = new string[] { StringCache.DQ(), StringCache.Dq(), StringCache.DR(), StringCache.Dr(), StringCache.DS(), StringCache.Ds(), StringCache.DT() };
        private string[] topicValuesThirteen = new string[] { StringCache.DU(), StringCache.Du(), StringCache.DV(), StringCache.Dv(), StringCache.DW(), StringCache.Dw(), StringCache.DX() };
        private string[] topicValuesFourteen = new string[] { StringCache.DY(), StringCache.Dy(), StringCache.DZ(), StringCache.Dz(), StringCache.dA(), StringCache.da(), StringCache.dB() };
        private string[] topicValuesFifteen = new string[] { StringCache.dC(), StringCache.dc(), StringCache.dD(), StringCache.dd(), StringCache.dE(), StringCache.de(), StringCache.dF() };

        /// <summary>
        /// The control fields from here on are created by InitializeComponent and stay null until
        /// the constructor has called it.
        /// </summary>
        private IContainer components;
        private TabControl mainTabs;
        private TabPage introTabPage;
        private TabPage resultsTabPage;
        private TabControl dashboardTabs;
        private TabPage practiceTabPage;
        private TabPage reviewTabPage;
        private Button startButton;
        private Button resetButton;
        private Button submitButton;
        private Button nextButton;
        private Button previousButton;
        private Button hintButton;
        private Button skipButton;
        private PictureBox logoPictureBox;
        private Label titleLabel;
        private Label statusLabel;
        private Button loginButton;
        private Button registerButton;
        private Button exitButton;
        private LinkLabel helpLinkLabel;
        private GroupBox answerGroupBox;
        private ComboBox answerComboBox;
        private GroupBox optionsGroupBox;
        private Button saveButton;
        private Button loadButton;
        private Button clearButton;
        private ComboBox itemBox;
        private Label scoreLabel;
        private Label item8Label;
        private Label idNumberLabel;
        private Label genderLabel;
        private Label birthDateLabel;
        private Label emailLabel;
        private Label item3Label;
        private Label addressLabel;
        private Label fullNameLabel;
        private GroupBox categoryGroupBox;
        private ComboBox categoryComboBox;
        private Label categoryLabel;
        private Label difficultyLabel;
        private Label scoreLabel2;
        private Label hintLabel;
        private Label classLabel;
        private Label examCodeLabel;
        private Label warningLabel;
        private Button backButton;
        private Button nextPageButton;
        private TabPage historyTabPage;
        private Label historyHeaderLabel;
        private LinkLabel historyLinkOne;
        private LinkLabel historyLinkTwo;
        private LinkLabel historyLinkThree;
        private LinkLabel historyLinkFour;
        private LinkLabel historyLinkFive;
        private LinkLabel historyLinkSix;
        private LinkLabel historyLinkSeven;
        private LinkLabel historyLinkEight;
        private GroupBox historyGroupBox;
        private Button viewHistoryButton;
        private Label historyCountLabel;
        private DataGridView historyGrid;
        private TabPage reportTabPage;
        private Label reportTitleLabel;
        private GroupBox reportGroupBox;
        private Button startExamButton;
        private GroupBox chartGroupBox;
        private Button subjectButtonFour;
        private Button subjectButtonTwo;
        private Button subjectButtonThree;
        private Button subjectButtonOne;
        private Label chartLabelOne;
        private Label chartLabelTwo;
        private Label chartLabelThree;
        private PictureBox chartPictureBox;
        private TabControl chartTabControl;
        private TabPage chartTabPageOne;
        private TabPage chartTabPageTwo;
        private TabPage chartTabPageThree;
        private TabPage chartTabPageFour;
        private Button printButton;
        private Label countdownLabel;
        private Label userIdLabel;
        private Label gradeLabel;
        private Label classLabel2;
        private Label reportLabelFive;
        private RadioButton optionRadioOne;
        private Label reportLabelSix;
        private Label reportLabelSeven;
        private FlowLayoutPanel optionFlowPanelOne;
        private Button optionButtonA;
        private Label optionLabelA;
        private Button optionButtonB;
        private RadioButton optionRadioB;
        private Label optionLabelB;
        private RadioButton optionRadioC;
        private Label optionLabelC;
        private RadioButton optionRadioD;
        private PictureBox optionPictureA;
        private PictureBox optionPictureB;
        private FlowLayoutPanel optionFlowPanelTwo;
        private Button optionButtonC;
        private Label optionLabelD;
        private Button optionButtonD;
        private RadioButton optionRadioE;
        private Label optionLabelE;
        private RadioButton optionRadioF;
        private Label optionLabelF;
        private RadioButton optionRadioG;
        private Label optionLabelG;
        private RadioButton optionRadioH;
        private Label optionLabelH;
        private Label optionLabelI;
        private PictureBox optionPictureC;
        private FlowLayoutPanel optionFlowPanelThree;
        private Button optionButtonE;
        private Label optionLabelJ;
        private Button optionButtonF;
        private RadioButton optionRadioI;
        private Label optionLabelK;
        private RadioButton optionRadioJ;
        private Label optionLabelL;
        private RadioButton optionRadioK;
        private Label optionLabelM;
        private RadioButton optionRadioL;
        private Label optionLabelN;
        private Label optionLabelO;
        private Label optionLabelP;
        private PictureBox optionPictureD;
        private FlowLayoutPanel optionFlowPanelFour;
        private Button optionButtonG;
        private Label optionLabelQ;
        private Button optionButtonH;
        private RadioButton optionRadioM;
        private Label optionLabelR;
        private RadioButton optionRadioN;
        private Label optionLabelS;
        private RadioButton optionRadioO;
        private Label optionLabelT;
        private RadioButton optionRadioP;
        private Label optionLabelU;
        private Label optionLabelV;
        private ProgressBar percentProgressBar;
        private Label marqueeLabel;
        private PictureBox marqueePictureBox;
        private Label footerLabelA;
        private Label footerLabelB;
        private Label footerLabelC;
        private Label footerLabelD;
        private Label footerLabelE;
        private Label dateLabel2;
        private Label codeLabel;
        private Label footerLabelH;
        private Label footerLabelI;
        private Label footerLabelJ;
        private Label footerLabelK;
        private Label footerLabelL;
        private Label footerLabelM;
        private Button footerButton;
        private Label footerLabelN;
        private TabPage notesTabPage;
        private RichTextBox infoTextBox;
        private RichTextBox notesTextTwo;
        private RichTextBox notesTextThree;
        private RichTextBox notesTextFour;
        private RichTextBox notesTextFive;
        private TabPage feedbackTabPage;
        private Label feedbackLabel;
        private Panel feedbackPanel;
        private LinkLabel feedbackLinkLabel;
        private Label onlineStatusLabel;
        private TextBox mailPasswordBox;
        private TextBox emailBox;
        private Label machineIdLabel;
        private Button feedbackSendButton;
        private Button feedbackCancelButton;
        private PictureBox feedbackPictureBox;
        private Label feedbackTitleLabel;
        private TextBox userNameBox;
        private TextBox passwordBox;
        private Button feedbackCloseButton;
        private Label feedbackInfoLabelA;
        private Label feedbackInfoLabelB;
        private Label feedbackInfoLabelC;
        private Label feedbackInfoLabelD;
        private Button feedbackResetButton;
        private Label examLabel;
        private GroupBox linksGroupBox;
        private LinkLabel resourceLinkOne;
        private LinkLabel resourceLinkTwo;
        private LinkLabel resourceLinkThree;
        private LinkLabel resourceLinkFour;
        private LinkLabel resourceLinkFive;
        private LinkLabel resourceLinkSix;
        private LinkLabel resourceLinkSeven;
        private LinkLabel resourceLinkEight;
        private Label detailIdLabel;
        private Label summaryLabelOne;
        private Label summaryLabelTwo;
        private Label summaryLabelThree;
        private Label summaryLabelFour;
        private Label summaryLabelFive;
        private Label detailStatusLabel;
        private Label detailNameLabel;
        private Label detailRoomLabel;
        private Label detailDateLabel;
        private DataGridView gradesGrid;
        private GroupBox gradesGroupBox;
        private Button gradesButton;
        private Label gradesLabel;
        private GroupBox gradesLinksGroupBox;
        private LinkLabel gradeLinkOne;
        private LinkLabel gradeLinkTwo;
        private LinkLabel gradeLinkThree;
        private LinkLabel gradeLinkFour;
        private LinkLabel gradeLinkFive;
        private LinkLabel gradeLinkSix;
        private LinkLabel gradeLinkSeven;
        private LinkLabel gradeLinkEight;
        private Label gradesSummaryLabel;
        private Button startGradeExamButton;
        private Button gradesExportButton;
        private Label gradesNoteLabel;
        private Label gradesInfoLabelA;
        private Label gradesInfoLabelB;
        private Label gradesInfoLabelC;
        private Label gradesInfoLabelD;
        private Label gradesInfoLabelE;
        private Label gradesInfoLabelF;
        private Label gradesInfoLabelG;
        private Label gradesInfoLabelH;
        private RichTextBox notesBox;
        private Button notesSaveButton;
        private ComboBox notesComboBox;
        private Button notesLoadButton;
        private Label notesTitleLabel;
        private Label headerLabel;
        private ComboBox filterComboBox;
        private Label filterLabel;
        private ProgressBar quizProgressBar;
        private Label dateLabel;
        private TabPage quizTabPage;
        private GroupBox quizGroupBox;
        private Label quizTitleLabel;
        private ComboBox quizComboBox;
        private Label quizCountLabel;
        private Label quizInfoLabelA;
        private Label quizInfoLabelB;
        private Label quizInfoLabelC;
        private Label quizInfoLabelD;
        private Label quizInfoLabelE;
        private Label noteLabel2;
        private Label quizInfoLabelG;
        private Label quizInfoLabelH;
        private RichTextBox quizNotesBox;
        private Label noteLabel;
        private ProgressBar quizProgressBarTwo;
        private Button quizStartButton;
        private Button quizPauseButton;
        private Button quizStopButton;
        private Button quizResumeButton;
        private TabPage quizResultsTabPage;
        private ProgressBar downloadProgressBar;
        private Label footerLabel;
        private RichTextBox messageBox;
        private Label resultsInfoLabelA;
        private Label resultsInfoLabelB;
        private Label resultsInfoLabelC;
        private Button resultsButton;
        private Label actionLabel;
        private RichTextBox resultsRichBox;
        private Label resultsInfoLabelE;
        private RichTextBox noticeBox;
        private Label resultsInfoLabelF;
        private Label resultsInfoLabelG;
        private PictureBox resultsPictureOne;
        private PictureBox resultsPictureTwo;
        private PictureBox resultsPictureThree;
        private PictureBox resultsPictureFour;
        private RichTextBox introTextBox;
        private PictureBox introPictureBox;
        private Button introSubmitButton;
        private GroupBox introGroupBox;
        private TextBox detailBox;
        private Label introLabel;
        private Button introResetButton;
        private RadioButton introRadioOne;
        private RadioButton introRadioTwo;
        private RadioButton introRadioThree;
        private RadioButton introRadioFour;
        private RadioButton introRadioFive;
        private RadioButton introRadioSix;
        private RadioButton introRadioSeven;
        private RadioButton introRadioEight;
        private CheckBox introCheckOne;
        private CheckBox introCheckTwo;
        private CheckBox introCheckThree;
        private CheckBox introCheckFour;
        private CheckBox introCheckFive;
        private CheckBox introCheckSix;
        private CheckBox introCheckSeven;
        private CheckBox introCheckEight;
        private Label footerInfoLabelA;
        private Label footerInfoLabelB;

        /// <summary>
        /// InitializeComponent has to run first, because RoundButtonCorners reads each button's
        /// Width and Height and ApplyHoverCursor dereferences the button, and both would hit null
        /// fields before it.
        /// </summary>
        public Selleno()
        {
            InitializeComponent();
            // A radius of 14 gives a 14×14 box per corner arc. The clip region is built from each
            // button's size at this moment and is not rebuilt if the button is resized later.
            RoundButtonCorners(exitButton, 14);
            RoundButtonCorners(feedbackCloseButton, 14);
            RoundButtonCorners(feedbackCancelButton, 14);
            RoundButtonCorners(feedbackSendButton, 14);
            RoundButtonCorners(skipButton, 14);
            RoundButtonCorners(hintButton, 14);
            RoundButtonCorners(previousButton, 14);
            RoundButtonCorners(nextButton, 14);
            RoundButtonCorners(submitButton, 14);
            // introSubmitButton gets rounded corners here but no ApplyHoverCursor call below, so
            // it keeps its default cursor and has no hover handlers.
            RoundButtonCorners(introSubmitButton, 14);
            RoundButtonCorners(startButton, 14);
            RoundButtonCorners(registerButton, 14);
            RoundButtonCorners(loginButton, 14);
            RoundButtonCorners(introResetButton, 14);
            RoundButtonCorners(clearButton, 14);
            RoundButtonCorners(loadButton, 14);
            RoundButtonCorners(saveButton, 14);
            RoundButtonCorners(nextPageButton, 14);
            RoundButtonCorners(notesSaveButton, 14);
            RoundButtonCorners(backButton, 14);
            RoundButtonCorners(viewHistoryButton, 14);
            RoundButtonCorners(footerButton, 14);
            RoundButtonCorners(startExamButton, 14);
            RoundButtonCorners(gradesButton, 14);
            RoundButtonCorners(startGradeExamButton, 14);
            RoundButtonCorners(gradesExportButton, 14);
            RoundButtonCorners(resultsButton, 14);
            RoundButtonCorners(quizResumeButton, 14);
            // Each ApplyHoverCursor call adds a new pair of MouseEnter and MouseLeave
            // subscriptions. Calling it twice on the same button would attach two handler objects,
            // which is why each button appears only once in this list.
            ApplyHoverCursor(quizResumeButton);
            RoundButtonCorners(notesLoadButton, 14);
            ApplyHoverCursor(notesLoadButton);
            RoundButtonCorners(feedbackResetButton, 14);
            ApplyHoverCursor(feedbackResetButton);
            RoundButtonCorners(quizStartButton, 14);
            ApplyHoverCursor(quizStartButton);
            RoundButtonCorners(quizPauseButton, 14);
            ApplyHoverCursor(quizPauseButton);
            RoundButtonCorners(quizStopButton, 14);
            ApplyHoverCursor(quizStopButton);
            RoundButtonCorners(subjectButtonOne, 14);
            ApplyHoverCursor(subjectButtonOne);
            RoundButtonCorners(subjectButtonTwo, 14);
            ApplyHoverCursor(subjectButtonTwo);
            RoundButtonCorners(subjectButtonThree, 14);
            ApplyHoverCursor(subjectButtonThree);
            RoundButtonCorners(subjectButtonFour, 14);
            ApplyHoverCursor(subjectButtonFour);
            RoundButtonCorners(optionButtonA, 14);
            ApplyHoverCursor(optionButtonA);
            RoundButtonCorners(optionButtonB, 14);
            ApplyHoverCursor(optionButtonB);
            RoundButtonCorners(optionButtonC, 14);
            ApplyHoverCursor(optionButtonC);
            RoundButtonCorners(optionButtonD, 14);
            ApplyHoverCursor(optionButtonD);
            RoundButtonCorners(optionButtonE, 14);
            ApplyHoverCursor(optionButtonE);
            RoundButtonCorners(optionButtonF, 14);
            ApplyHoverCursor(optionButtonF);
            RoundButtonCorners(optionButtonG, 14);
            ApplyHoverCursor(optionButtonG);
            RoundButtonCorners(optionButtonH, 14);
            ApplyHoverCursor(optionButtonH);
            ApplyHoverCursor(feedbackCloseButton);
            ApplyHoverCursor(exitButton);
            ApplyHoverCursor(feedbackCancelButton);
            ApplyHoverCursor(feedbackSendButton);
            ApplyHoverCursor(skipButton);
            ApplyHoverCursor(hintButton);
            ApplyHoverCursor(previousButton);
            ApplyHoverCursor(nextButton);
            ApplyHoverCursor(submitButton);
            ApplyHoverCursor(startButton);
            ApplyHoverCursor(registerButton);
            ApplyHoverCursor(loginButton);
            ApplyHoverCursor(introResetButton);
            ApplyHoverCursor(clearButton);
            ApplyHoverCursor(loadButton);
            ApplyHoverCursor(saveButton);
            ApplyHoverCursor(nextPageButton);
            ApplyHoverCursor(notesSaveButton);
            ApplyHoverCursor(backButton);
            StyleGrid(historyGrid);
            StyleGrid(gradesGrid);
            ApplyHoverCursor(viewHistoryButton);
            ApplyHoverCursor(footerButton);
            ApplyHoverCursor(startExamButton);
            ApplyHoverCursor(gradesButton);
            ApplyHoverCursor(startGradeExamButton);
            ApplyHoverCursor(gradesExportButton);
            ApplyHoverCursor(resultsButton);
            // Runs last, once introTextBox exists, so the intro tab opens already filled.
            ShowIntroText();
        }
        /// <summary>
        /// Rebuilds the box from empty on every call, so repeated calls do not stack copies of the
        /// text. Setting SelectionFont before each AppendText applies that font to the appended
        /// run, because after Clear and each append the caret sits at the end: the result is a bold
        /// passage from CachedString376 followed by a regular one from CachedString377.
        /// </summary>
        private void ShowIntroText()
        {
            introTextBox.Clear();
            // This Font constructor copies the family and size of the box's own font and changes
            // only the style.
            introTextBox.SelectionFont = new Font(introTextBox.Font, FontStyle.Bold);
            introTextBox.AppendText(StringCache.CachedString376());
            introTextBox.SelectionFont = new Font(introTextBox.Font, FontStyle.Regular);
            introTextBox.AppendText(StringCache.CachedString377());
        }
        /// <summary>
        /// Runs the query on the calling thread, so the caller waits for Open and the full read. If
        /// either throws, scrollText, the label and the timer are all left as they were. An empty
        /// result sets scrollText to an empty string, so the timer still runs but ScrollMarquee no
        /// longer moves anything.
        /// </summary>
        private void LoadMarqueeText()
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand(StringCache.CachedString378(), connection))
                using (var reader = command.ExecuteReader())
                {
                    var lines = new List<string>();
                    while (reader.Read())
                    {
                        // Each row contributes the column named by CachedString379. A DBNull value
                        // turns into an empty string through ToString, so null rows still add an
                        // empty segment between separators.
                        lines.Add(reader[StringCache.CachedString379()].ToString());
                    }
                    // Rows are joined with CachedString380 in reader order. Two rows A and B give
                    // A, then the separator, then B.
                    scrollText = string.Join(StringCache.CachedString380(), lines);
                }
            }
            marqueeLabel.Text = scrollText;
            marqueeLabel.AutoSize = true;
            // The label's left edge starts at the form's Width, so the text begins off to the
            // right and scrolls into view.
            scrollOffset = Width;
            marqueeLabel.Left = scrollOffset;
            // The timer is created and subscribed only once, so reloading the text does not add a
            // second Tick handler. A new timer gets a 20 ms interval, which at 2 pixels per tick
            // is about 100 pixels per second; an existing timer keeps whatever interval it already
            // has.
            if (scrollTimer == null)
            {
                scrollTimer = new Timer();
                scrollTimer.Interval = 20;
                scrollTimer.Tick += ScrollMarquee;
            }
            scrollTimer.Start();
        }
        /// <summary>
        /// Each tick moves the label 2 pixels left. With a form 800 wide and a label 300 wide, the
        /// label starts at 800, and after tick 551 its Left is -302 and its Right is -2. That fails
        /// the bounds check, so the offset resets to 800, and the next tick shows the label at 798.
        /// At 20 ms per tick, one pass takes about 11 seconds.
        /// </summary>
        private void ScrollMarquee(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(scrollText)) return;
            scrollOffset -= 2;
            marqueeLabel.Left = scrollOffset;

            // The label has already moved before this check, so a reset shows up only on the next
            // tick, at Width minus 2.
            if (marqueeLabel.Right < 0)
            {
                scrollOffset = Width;
            }
        }
        #endregion
        /// <summary>
        /// Makes the tab strip practically invisible: fixed 1×1 item size, flat-button appearance,
        /// no padding or margin, and a white background. OwnerDrawFixed makes the control raise
        /// DrawItem instead of drawing tabs itself, so painting goes to the TabDrawHandler, which
        /// the event delegate keeps alive after this method returns. Pages can still be changed in
        /// code through SelectedIndex or SelectedTab.
        /// </summary>
        private void HideTabHeaders(TabControl tabControl)
        {
            var handler = new TabDrawHandler
            {
                tabs = tabControl,
            };
            handler.tabs.DrawMode = TabDrawMode.OwnerDrawFixed;
            handler.tabs.SizeMode = TabSizeMode.Fixed;
            handler.tabs.ItemSize = new Size(1, 1);
            handler.tabs.Appearance = TabAppearance.FlatButtons;
            handler.tabs.Padding = new Point(0, 0);
            handler.tabs.Margin = new Padding(0);
            handler.tabs.BackColor = Color.White;
            handler.tabs.DrawItem += handler.OnDrawTabBackground;
        }
        /// <summary>
        /// Builds a rounded-rectangle clip region from four arcs. Each arc's bounding box is radius
        /// by radius, so the visible corner radius is half the argument. For a 100×30 button with
        /// radius 14, the boxes sit at (0,0), (86,0), (86,16) and (0,16), giving 7-pixel corners.
        /// The arcs run clockwise from the left (180°), top (270°), right (0°) and bottom (90°),
        /// and CloseFigure joins them with straight edges. The Region clips both painting and mouse
        /// hit-testing to this shape.
        /// </summary>
        private void RoundButtonCorners(Button button, int radius)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            path.StartFigure();
            path.AddArc(0, 0, radius, radius, 180, 90);
            path.AddArc(button.Width - radius, 0, radius, radius, 270, 90);
            path.AddArc(button.Width - radius, button.Height - radius, radius, radius, 0, 90);
            path.AddArc(0, button.Height - radius, radius, radius, 90, 90);
            path.CloseFigure();
            button.Region = new Region(path);
            // The path is disposed once the Region has been built from it; the button keeps only
            // the Region.
            path.Dispose();
        }
        /// <summary>
        /// Sets the hand cursor, then routes MouseEnter and MouseLeave to a new ButtonHoverHandler
        /// per button. The handler object stays alive through those delegates, and no code here
        /// ever removes them.
        /// </summary>
        private void ApplyHoverCursor(Button button)
        {
            var handler = new ButtonHoverHandler
            {
                button = button
            };
            handler.button.Cursor = Cursors.Hand;
            handler.button.MouseEnter += handler.OnButtonMouseEnter;
            handler.button.MouseLeave += handler.OnButtonMouseLeave;
        }
        /// <summary>
        /// Replaces the marquee timer with a new one at 150 ms, which is about 13 pixels per second
        /// at 2 pixels per tick instead of the 100 set by LoadMarqueeText. scrollOffset and the
        /// label position are left alone, so scrolling continues from where it was. Because the
        /// field is no longer null afterward, a later LoadMarqueeText reuses this timer and keeps
        /// the 150 ms interval.
        /// </summary>
        private void RestartScrollTimer()
        {
            if (scrollTimer != null)
            {
                // The old timer is stopped and disposed before the field is overwritten, so it
                // fires no further ticks into ScrollMarquee next to the new one.
                scrollTimer.Stop();
                scrollTimer.Dispose();
            }
            scrollTimer = new Timer();
            scrollTimer.Interval = 150;
            scrollTimer.Tick += ScrollMarquee;
            scrollTimer.Start();
        }
    }
}
