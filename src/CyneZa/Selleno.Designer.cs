using System.Drawing;
using System.Windows.Forms;

namespace CyneZa
{
    partial class Selleno
    {
        private void InitializeComponent()
        {
            mainTabs = new TabControl();
            introTabPage = new TabPage();
            resultsTabPage = new TabPage();
            dashboardTabs = new TabControl();
            practiceTabPage = new TabPage();
            reviewTabPage = new TabPage();
            startButton = new Button();
            resetButton = new Button();
            submitButton = new Button();
            nextButton = new Button();
            previousButton = new Button();
            hintButton = new Button();
            skipButton = new Button();
            logoPictureBox = new PictureBox();
            titleLabel = new Label();
            statusLabel = new Label();
            loginButton = new Button();
            registerButton = new Button();
            exitButton = new Button();
            helpLinkLabel = new LinkLabel();
            answerGroupBox = new GroupBox();
            answerComboBox = new ComboBox();
            optionsGroupBox = new GroupBox();
            saveButton = new Button();
            loadButton = new Button();
            clearButton = new Button();
            itemBox = new ComboBox();
            scoreLabel = new Label();
            item8Label = new Label();
            idNumberLabel = new Label();
            genderLabel = new Label();
            birthDateLabel = new Label();
            emailLabel = new Label();
            item3Label = new Label();
            addressLabel = new Label();
            fullNameLabel = new Label();
            categoryGroupBox = new GroupBox();
            categoryComboBox = new ComboBox();
            categoryLabel = new Label();
            difficultyLabel = new Label();
            scoreLabel2 = new Label();
            hintLabel = new Label();
            classLabel = new Label();
            examCodeLabel = new Label();
            warningLabel = new Label();
            backButton = new Button();
            nextPageButton = new Button();
            historyTabPage = new TabPage();
            historyHeaderLabel = new Label();
            historyLinkOne = new LinkLabel();
            historyLinkTwo = new LinkLabel();
            historyLinkThree = new LinkLabel();
            historyLinkFour = new LinkLabel();
            historyLinkFive = new LinkLabel();
            historyLinkSix = new LinkLabel();
            historyLinkSeven = new LinkLabel();
            historyLinkEight = new LinkLabel();
            historyGroupBox = new GroupBox();
            viewHistoryButton = new Button();
            historyCountLabel = new Label();
            historyGrid = new DataGridView();
            reportTabPage = new TabPage();
            reportTitleLabel = new Label();
            reportGroupBox = new GroupBox();
            startExamButton = new Button();
            chartGroupBox = new GroupBox();
            subjectButtonFour = new Button();
            subjectButtonTwo = new Button();
            subjectButtonThree = new Button();
            subjectButtonOne = new Button();
            chartLabelOne = new Label();
            chartLabelTwo = new Label();
            chartLabelThree = new Label();
            chartPictureBox = new PictureBox();
            chartTabControl = new TabControl();
            chartTabPageOne = new TabPage();
            chartTabPageTwo = new TabPage();
            chartTabPageThree = new TabPage();
            chartTabPageFour = new TabPage();
            printButton = new Button();
            countdownLabel = new Label();
            userIdLabel = new Label();
            gradeLabel = new Label();
            classLabel2 = new Label();
            reportLabelFive = new Label();
            optionRadioOne = new RadioButton();
            reportLabelSix = new Label();
            reportLabelSeven = new Label();
            optionFlowPanelOne = new FlowLayoutPanel();
            optionButtonA = new Button();
            optionLabelA = new Label();
            optionButtonB = new Button();
            optionRadioB = new RadioButton();
            optionLabelB = new Label();
            optionRadioC = new RadioButton();
            optionLabelC = new Label();
            optionRadioD = new RadioButton();
            optionPictureA = new PictureBox();
            optionPictureB = new PictureBox();
            optionFlowPanelTwo = new FlowLayoutPanel();
            optionButtonC = new Button();
            optionLabelD = new Label();
            optionButtonD = new Button();
            optionRadioE = new RadioButton();
            optionLabelE = new Label();
            optionRadioF = new RadioButton();
            optionLabelF = new Label();
            optionRadioG = new RadioButton();
            optionLabelG = new Label();
            optionRadioH = new RadioButton();
            optionLabelH = new Label();
            optionLabelI = new Label();
            optionPictureC = new PictureBox();
            optionFlowPanelThree = new FlowLayoutPanel();
            optionButtonE = new Button();
            optionLabelJ = new Label();
            optionButtonF = new Button();
            optionRadioI = new RadioButton();
            optionLabelK = new Label();
            optionRadioJ = new RadioButton();
            optionLabelL = new Label();
            optionRadioK = new RadioButton();
            optionLabelM = new Label();
            optionRadioL = new RadioButton();
            optionLabelN = new Label();
            optionLabelO = new Label();
            optionLabelP = new Label();
            optionPictureD = new PictureBox();
            optionFlowPanelFour = new FlowLayoutPanel();
            optionButtonG = new Button();
            optionLabelQ = new Label();
            optionButtonH = new Button();
            optionRadioM = new RadioButton();
            optionLabelR = new Label();
            optionRadioN = new RadioButton();
            optionLabelS = new Label();
            optionRadioO = new RadioButton();
            optionLabelT = new Label();
            optionRadioP = new RadioButton();
            optionLabelU = new Label();
            optionLabelV = new Label();
            percentProgressBar = new ProgressBar();
            marqueeLabel = new Label();
            marqueePictureBox = new PictureBox();
            footerLabelA = new Label();
            footerLabelB = new Label();
            footerLabelC = new Label();
            footerLabelD = new Label();
            footerLabelE = new Label();
            dateLabel2 = new Label();
            codeLabel = new Label();
            footerLabelH = new Label();
            footerLabelI = new Label();
            footerLabelJ = new Label();
            footerLabelK = new Label();
            footerLabelL = new Label();
            footerLabelM = new Label();
            footerButton = new Button();
            footerLabelN = new Label();
            notesTabPage = new TabPage();
            infoTextBox = new RichTextBox();
            notesTextTwo = new RichTextBox();
            notesTextThree = new RichTextBox();
            notesTextFour = new RichTextBox();
            notesTextFive = new RichTextBox();
            feedbackTabPage = new TabPage();
            feedbackLabel = new Label();
            feedbackPanel = new Panel();
            feedbackLinkLabel = new LinkLabel();
            onlineStatusLabel = new Label();
            mailPasswordBox = new TextBox();
            emailBox = new TextBox();
            machineIdLabel = new Label();
            feedbackSendButton = new Button();
            feedbackCancelButton = new Button();
            feedbackPictureBox = new PictureBox();
            feedbackTitleLabel = new Label();
            userNameBox = new TextBox();
            passwordBox = new TextBox();
            feedbackCloseButton = new Button();
            feedbackInfoLabelA = new Label();
            feedbackInfoLabelB = new Label();
            feedbackInfoLabelC = new Label();
            feedbackInfoLabelD = new Label();
            feedbackResetButton = new Button();
            examLabel = new Label();
            linksGroupBox = new GroupBox();
            resourceLinkOne = new LinkLabel();
            resourceLinkTwo = new LinkLabel();
            resourceLinkThree = new LinkLabel();
            resourceLinkFour = new LinkLabel();
            resourceLinkFive = new LinkLabel();
            resourceLinkSix = new LinkLabel();
            resourceLinkSeven = new LinkLabel();
            resourceLinkEight = new LinkLabel();
            detailIdLabel = new Label();
            summaryLabelOne = new Label();
            summaryLabelTwo = new Label();
            summaryLabelThree = new Label();
            summaryLabelFour = new Label();
            summaryLabelFive = new Label();
            detailStatusLabel = new Label();
            detailNameLabel = new Label();
            detailRoomLabel = new Label();
            detailDateLabel = new Label();
            gradesGrid = new DataGridView();
            gradesGroupBox = new GroupBox();
            gradesButton = new Button();
            gradesLabel = new Label();
            gradesLinksGroupBox = new GroupBox();
            gradeLinkOne = new LinkLabel();
            gradeLinkTwo = new LinkLabel();
            gradeLinkThree = new LinkLabel();
            gradeLinkFour = new LinkLabel();
            gradeLinkFive = new LinkLabel();
            gradeLinkSix = new LinkLabel();
            gradeLinkSeven = new LinkLabel();
            gradeLinkEight = new LinkLabel();
            gradesSummaryLabel = new Label();
            startGradeExamButton = new Button();
            gradesExportButton = new Button();
            gradesNoteLabel = new Label();
            gradesInfoLabelA = new Label();
            gradesInfoLabelB = new Label();
            gradesInfoLabelC = new Label();
            gradesInfoLabelD = new Label();
            gradesInfoLabelE = new Label();
            gradesInfoLabelF = new Label();
            gradesInfoLabelG = new Label();
            gradesInfoLabelH = new Label();
            notesBox = new RichTextBox();
            notesSaveButton = new Button();
            notesComboBox = new ComboBox();
            notesLoadButton = new Button();
            notesTitleLabel = new Label();
            headerLabel = new Label();
            filterComboBox = new ComboBox();
            filterLabel = new Label();
            quizProgressBar = new ProgressBar();
            dateLabel = new Label();
            quizTabPage = new TabPage();
            quizGroupBox = new GroupBox();
            quizTitleLabel = new Label();
            quizComboBox = new ComboBox();
            quizCountLabel = new Label();
            quizInfoLabelA = new Label();
            quizInfoLabelB = new Label();
            quizInfoLabelC = new Label();
            quizInfoLabelD = new Label();
            quizInfoLabelE = new Label();
            noteLabel2 = new Label();
            quizInfoLabelG = new Label();
            quizInfoLabelH = new Label();
            quizNotesBox = new RichTextBox();
            noteLabel = new Label();
            quizProgressBarTwo = new ProgressBar();
            quizStartButton = new Button();
            quizPauseButton = new Button();
            quizStopButton = new Button();
            quizResumeButton = new Button();
            quizResultsTabPage = new TabPage();
            downloadProgressBar = new ProgressBar();
            footerLabel = new Label();
            messageBox = new RichTextBox();
            resultsInfoLabelA = new Label();
            resultsInfoLabelB = new Label();
            resultsInfoLabelC = new Label();
            resultsButton = new Button();
            actionLabel = new Label();
            resultsRichBox = new RichTextBox();
            resultsInfoLabelE = new Label();
            noticeBox = new RichTextBox();
            resultsInfoLabelF = new Label();
            resultsInfoLabelG = new Label();
            resultsPictureOne = new PictureBox();
            resultsPictureTwo = new PictureBox();
            resultsPictureThree = new PictureBox();
            resultsPictureFour = new PictureBox();
            introTextBox = new RichTextBox();
            introPictureBox = new PictureBox();
            introSubmitButton = new Button();
            introGroupBox = new GroupBox();
            detailBox = new TextBox();
            introLabel = new Label();
            introResetButton = new Button();
            introRadioOne = new RadioButton();
            introRadioTwo = new RadioButton();
            introRadioThree = new RadioButton();
            introRadioFour = new RadioButton();
            introRadioFive = new RadioButton();
            introRadioSix = new RadioButton();
            introRadioSeven = new RadioButton();
            introRadioEight = new RadioButton();
            introCheckOne = new CheckBox();
            introCheckTwo = new CheckBox();
            introCheckThree = new CheckBox();
            introCheckFour = new CheckBox();
            introCheckFive = new CheckBox();
            introCheckSix = new CheckBox();
            introCheckSeven = new CheckBox();
            introCheckEight = new CheckBox();
            footerInfoLabelA = new Label();
            footerInfoLabelB = new Label();
            ((System.ComponentModel.ISupportInitialize)historyGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gradesGrid).BeginInit();
            mainTabs.SuspendLayout();
            introTabPage.SuspendLayout();
            resultsTabPage.SuspendLayout();
            dashboardTabs.SuspendLayout();
            practiceTabPage.SuspendLayout();
            reviewTabPage.SuspendLayout();
            answerGroupBox.SuspendLayout();
            optionsGroupBox.SuspendLayout();
            categoryGroupBox.SuspendLayout();
            historyTabPage.SuspendLayout();
            historyGroupBox.SuspendLayout();
            reportTabPage.SuspendLayout();
            reportGroupBox.SuspendLayout();
            chartGroupBox.SuspendLayout();
            chartTabControl.SuspendLayout();
            chartTabPageOne.SuspendLayout();
            chartTabPageTwo.SuspendLayout();
            chartTabPageThree.SuspendLayout();
            chartTabPageFour.SuspendLayout();
            notesTabPage.SuspendLayout();
            feedbackTabPage.SuspendLayout();
            feedbackPanel.SuspendLayout();
            linksGroupBox.SuspendLayout();
            gradesGroupBox.SuspendLayout();
            gradesLinksGroupBox.SuspendLayout();
            quizTabPage.SuspendLayout();
            quizGroupBox.SuspendLayout();
            quizResultsTabPage.SuspendLayout();
            introGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // mainTabs
            // 
            mainTabs.Controls.Add(introTabPage);
            mainTabs.Controls.Add(resultsTabPage);
            mainTabs.Controls.Add(notesTabPage);
            mainTabs.Location = new Point(0, 0);
            mainTabs.Name = "mainTabs";
            mainTabs.Dock = DockStyle.Fill;
            mainTabs.SelectedIndex = 0;
            mainTabs.Size = new Size(1100, 720);
            mainTabs.TabIndex = 0;
            // 
            // introTabPage
            // 
            introTabPage.Controls.Add(titleLabel);
            introTabPage.Controls.Add(logoPictureBox);
            introTabPage.Controls.Add(feedbackTitleLabel);
            introTabPage.Controls.Add(userNameBox);
            introTabPage.Controls.Add(feedbackLabel);
            introTabPage.Controls.Add(passwordBox);
            introTabPage.Controls.Add(loginButton);
            introTabPage.Controls.Add(registerButton);
            introTabPage.Controls.Add(feedbackLinkLabel);
            introTabPage.Controls.Add(feedbackInfoLabelA);
            introTabPage.Controls.Add(onlineStatusLabel);
            introTabPage.Controls.Add(feedbackInfoLabelB);
            introTabPage.Controls.Add(machineIdLabel);
            introTabPage.Controls.Add(feedbackPanel);
            introTabPage.Controls.Add(introTextBox);
            introTabPage.Controls.Add(introPictureBox);
            introTabPage.Controls.Add(feedbackSendButton);
            introTabPage.Controls.Add(feedbackCloseButton);
            introTabPage.Controls.Add(feedbackCancelButton);
            introTabPage.BackColor = Color.White;
            introTabPage.Name = "introTabPage";
            introTabPage.TabIndex = 0;
            introTabPage.Text = "Sign in";
            // 
            // resultsTabPage
            // 
            resultsTabPage.Controls.Add(chartPictureBox);
            resultsTabPage.Controls.Add(userIdLabel);
            resultsTabPage.Controls.Add(classLabel2);
            resultsTabPage.Controls.Add(gradeLabel);
            resultsTabPage.Controls.Add(statusLabel);
            resultsTabPage.Controls.Add(marqueePictureBox);
            resultsTabPage.Controls.Add(marqueeLabel);
            resultsTabPage.Controls.Add(exitButton);
            resultsTabPage.Controls.Add(hintButton);
            resultsTabPage.Controls.Add(nextButton);
            resultsTabPage.Controls.Add(resetButton);
            resultsTabPage.Controls.Add(previousButton);
            resultsTabPage.Controls.Add(startButton);
            resultsTabPage.Controls.Add(printButton);
            resultsTabPage.Controls.Add(gradesExportButton);
            resultsTabPage.Controls.Add(notesLoadButton);
            resultsTabPage.Controls.Add(loadButton);
            resultsTabPage.Controls.Add(footerButton);
            resultsTabPage.Controls.Add(skipButton);
            resultsTabPage.Controls.Add(dashboardTabs);
            resultsTabPage.BackColor = Color.White;
            resultsTabPage.Name = "resultsTabPage";
            resultsTabPage.TabIndex = 1;
            resultsTabPage.Text = "Dashboard";
            resultsTabPage.Enter += SelectTabTwoOnLoad;
            // 
            // dashboardTabs
            // 
            dashboardTabs.Controls.Add(practiceTabPage);
            dashboardTabs.Controls.Add(reviewTabPage);
            dashboardTabs.Controls.Add(historyTabPage);
            dashboardTabs.Controls.Add(reportTabPage);
            dashboardTabs.Controls.Add(feedbackTabPage);
            dashboardTabs.Controls.Add(quizTabPage);
            dashboardTabs.Controls.Add(quizResultsTabPage);
            dashboardTabs.Location = new Point(175, 125);
            dashboardTabs.Name = "dashboardTabs";
            dashboardTabs.SelectedIndex = 0;
            dashboardTabs.Size = new Size(900, 560);
            dashboardTabs.TabIndex = 19;
            // 
            // practiceTabPage
            // 
            practiceTabPage.Controls.Add(categoryGroupBox);
            practiceTabPage.Controls.Add(answerGroupBox);
            practiceTabPage.Controls.Add(examCodeLabel);
            practiceTabPage.Controls.Add(codeLabel);
            practiceTabPage.Controls.Add(dateLabel2);
            practiceTabPage.Controls.Add(footerLabelE);
            practiceTabPage.Controls.Add(scoreLabel);
            practiceTabPage.Controls.Add(scoreLabel2);
            practiceTabPage.Controls.Add(detailBox);
            practiceTabPage.Controls.Add(fullNameLabel);
            practiceTabPage.Controls.Add(addressLabel);
            practiceTabPage.Controls.Add(item3Label);
            practiceTabPage.Controls.Add(emailLabel);
            practiceTabPage.Controls.Add(birthDateLabel);
            practiceTabPage.Controls.Add(genderLabel);
            practiceTabPage.Controls.Add(idNumberLabel);
            practiceTabPage.Controls.Add(item8Label);
            practiceTabPage.Controls.Add(saveButton);
            practiceTabPage.Controls.Add(clearButton);
            practiceTabPage.Controls.Add(infoTextBox);
            practiceTabPage.Controls.Add(difficultyLabel);
            practiceTabPage.Controls.Add(hintLabel);
            practiceTabPage.Controls.Add(classLabel);
            practiceTabPage.Controls.Add(warningLabel);
            practiceTabPage.Controls.Add(footerLabelA);
            practiceTabPage.Controls.Add(footerLabelB);
            practiceTabPage.Controls.Add(footerLabelC);
            practiceTabPage.Controls.Add(footerLabelD);
            practiceTabPage.Controls.Add(footerLabelH);
            practiceTabPage.Controls.Add(footerLabelI);
            practiceTabPage.Controls.Add(footerLabelJ);
            practiceTabPage.Controls.Add(footerLabelK);
            practiceTabPage.Controls.Add(footerLabelL);
            practiceTabPage.BackColor = Color.White;
            practiceTabPage.Name = "practiceTabPage";
            practiceTabPage.TabIndex = 0;
            practiceTabPage.Text = "Records";
            // 
            // reviewTabPage
            // 
            reviewTabPage.Controls.Add(headerLabel);
            reviewTabPage.Controls.Add(helpLinkLabel);
            reviewTabPage.Controls.Add(linksGroupBox);
            reviewTabPage.Controls.Add(summaryLabelOne);
            reviewTabPage.Controls.Add(summaryLabelTwo);
            reviewTabPage.Controls.Add(summaryLabelThree);
            reviewTabPage.Controls.Add(summaryLabelFour);
            reviewTabPage.Controls.Add(summaryLabelFive);
            reviewTabPage.Controls.Add(optionsGroupBox);
            reviewTabPage.Controls.Add(introResetButton);
            reviewTabPage.BackColor = Color.White;
            reviewTabPage.Name = "reviewTabPage";
            reviewTabPage.TabIndex = 1;
            reviewTabPage.Text = "Home";
            // 
            // startButton
            // 
            startButton.Location = new Point(10, 330);
            startButton.Name = "startButton";
            startButton.Size = new Size(150, 34);
            startButton.TabIndex = 12;
            startButton.Text = "Add user";
            startButton.Click += OnAddUserMenuClick;
            // 
            // resetButton
            // 
            resetButton.Location = new Point(10, 250);
            resetButton.Name = "resetButton";
            resetButton.Size = new Size(150, 34);
            resetButton.TabIndex = 10;
            resetButton.Text = "Summary";
            resetButton.Click += ConfirmSummary;
            // 
            // submitButton
            // 
            submitButton.Location = new Point(330, 372);
            submitButton.Name = "submitButton";
            submitButton.Size = new Size(150, 34);
            submitButton.TabIndex = 10;
            submitButton.Text = "Next step";
            submitButton.Click += OnNextStepClicked;
            // 
            // nextButton
            // 
            nextButton.Location = new Point(10, 210);
            nextButton.Name = "nextButton";
            nextButton.Size = new Size(150, 34);
            nextButton.TabIndex = 9;
            nextButton.Text = "Choose exam";
            nextButton.Click += OnSelectQuestionClick;
            // 
            // previousButton
            // 
            previousButton.Location = new Point(10, 290);
            previousButton.Name = "previousButton";
            previousButton.Size = new Size(150, 34);
            previousButton.TabIndex = 11;
            previousButton.Text = "Content";
            previousButton.Click += ShowContentTab;
            // 
            // hintButton
            // 
            hintButton.Location = new Point(10, 170);
            hintButton.Name = "hintButton";
            hintButton.Size = new Size(150, 34);
            hintButton.TabIndex = 8;
            hintButton.Text = "Tutors";
            hintButton.Click += OnRefreshAndCopy;
            // 
            // skipButton
            // 
            skipButton.Location = new Point(10, 570);
            skipButton.Name = "skipButton";
            skipButton.Size = new Size(150, 34);
            skipButton.TabIndex = 18;
            skipButton.Text = "Sign out";
            skipButton.Click += ConfirmReturnToStart;
            // 
            // logoPictureBox
            // 
            logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            logoPictureBox.TabStop = false;
            logoPictureBox.Location = new Point(340, 20);
            logoPictureBox.Name = "logoPictureBox";
            logoPictureBox.Size = new Size(100, 100);
            logoPictureBox.TabIndex = 1;
            // 
            // titleLabel
            // 
            titleLabel.Font = new Font("Arial", 16F, FontStyle.Bold);
            titleLabel.Location = new Point(30, 20);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(300, 34);
            titleLabel.TabIndex = 0;
            titleLabel.Text = "Sign in";
            // 
            // statusLabel
            // 
            statusLabel.Font = new Font("Arial", 11F, FontStyle.Bold);
            statusLabel.Location = new Point(570, 10);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new Size(240, 22);
            statusLabel.TabIndex = 4;
            // 
            // loginButton
            // 
            loginButton.Location = new Point(30, 198);
            loginButton.Name = "loginButton";
            loginButton.Size = new Size(150, 34);
            loginButton.TabIndex = 6;
            loginButton.Text = "Sign in";
            loginButton.Click += OnLoginClick;
            // 
            // registerButton
            // 
            registerButton.Location = new Point(190, 198);
            registerButton.Name = "registerButton";
            registerButton.Size = new Size(150, 34);
            registerButton.TabIndex = 7;
            registerButton.Text = "Register";
            registerButton.Click += OnAddUserClick;
            // 
            // exitButton
            // 
            exitButton.Location = new Point(10, 130);
            exitButton.Name = "exitButton";
            exitButton.Size = new Size(150, 34);
            exitButton.TabIndex = 7;
            exitButton.Text = "Records";
            exitButton.Click += OnCopyNameSelected;
            // 
            // helpLinkLabel
            // 
            helpLinkLabel.Location = new Point(320, 10);
            helpLinkLabel.Name = "helpLinkLabel";
            helpLinkLabel.Size = new Size(150, 22);
            helpLinkLabel.TabIndex = 1;
            helpLinkLabel.Text = "Back";
            helpLinkLabel.LinkClicked += OnBackLinkClicked;
            // 
            // answerGroupBox
            // 
            answerGroupBox.Controls.Add(answerComboBox);
            answerGroupBox.Controls.Add(notesComboBox);
            answerGroupBox.Location = new Point(440, 10);
            answerGroupBox.Name = "answerGroupBox";
            answerGroupBox.Size = new Size(420, 99);
            answerGroupBox.TabIndex = 1;
            answerGroupBox.Text = "Tutor";
            answerGroupBox.TabStop = false;
            // 
            // answerComboBox
            // 
            answerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            answerComboBox.Location = new Point(10, 25);
            answerComboBox.Name = "answerComboBox";
            answerComboBox.Size = new Size(370, 28);
            answerComboBox.TabIndex = 0;
            // 
            // optionsGroupBox
            // 
            optionsGroupBox.Controls.Add(introRadioOne);
            optionsGroupBox.Controls.Add(introRadioTwo);
            optionsGroupBox.Controls.Add(introRadioThree);
            optionsGroupBox.Controls.Add(introRadioFour);
            optionsGroupBox.Controls.Add(introRadioFive);
            optionsGroupBox.Controls.Add(introRadioSix);
            optionsGroupBox.Controls.Add(introRadioSeven);
            optionsGroupBox.Controls.Add(introRadioEight);
            optionsGroupBox.Location = new Point(10, 173);
            optionsGroupBox.Name = "optionsGroupBox";
            optionsGroupBox.Size = new Size(860, 95);
            optionsGroupBox.TabIndex = 8;
            optionsGroupBox.Text = "Options";
            optionsGroupBox.TabStop = false;
            // 
            // saveButton
            // 
            saveButton.Location = new Point(10, 242);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(150, 34);
            saveButton.TabIndex = 17;
            saveButton.Text = "Pay";
            saveButton.Click += OnPayClick;
            // 
            // loadButton
            // 
            loadButton.Location = new Point(10, 490);
            loadButton.Name = "loadButton";
            loadButton.Size = new Size(150, 34);
            loadButton.TabIndex = 16;
            loadButton.Text = "Delete exam set";
            loadButton.Click += DeleteExamSet;
            // 
            // clearButton
            // 
            clearButton.Location = new Point(170, 242);
            clearButton.Name = "clearButton";
            clearButton.Size = new Size(150, 34);
            clearButton.TabIndex = 18;
            clearButton.Text = "Remove item";
            clearButton.Click += DeleteSelectedItem;
            // 
            // itemBox
            // 
            itemBox.DropDownStyle = ComboBoxStyle.DropDownList;
            itemBox.Location = new Point(10, 61);
            itemBox.Name = "itemBox";
            itemBox.Size = new Size(370, 28);
            itemBox.TabIndex = 2;
            // 
            // scoreLabel
            // 
            scoreLabel.Location = new Point(10, 147);
            scoreLabel.Name = "scoreLabel";
            scoreLabel.Size = new Size(150, 22);
            scoreLabel.TabIndex = 6;
            scoreLabel.Text = "Amount";
            // 
            // item8Label
            // 
            item8Label.Location = new Point(490, 212);
            item8Label.Name = "item8Label";
            item8Label.Size = new Size(150, 22);
            item8Label.TabIndex = 16;
            // 
            // idNumberLabel
            // 
            idNumberLabel.Location = new Point(330, 212);
            idNumberLabel.Name = "idNumberLabel";
            idNumberLabel.Size = new Size(150, 22);
            idNumberLabel.TabIndex = 15;
            // 
            // genderLabel
            // 
            genderLabel.Location = new Point(170, 212);
            genderLabel.Name = "genderLabel";
            genderLabel.Size = new Size(150, 22);
            genderLabel.TabIndex = 14;
            // 
            // birthDateLabel
            // 
            birthDateLabel.Location = new Point(10, 212);
            birthDateLabel.Name = "birthDateLabel";
            birthDateLabel.Size = new Size(150, 22);
            birthDateLabel.TabIndex = 13;
            // 
            // emailLabel
            // 
            emailLabel.Location = new Point(490, 182);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new Size(150, 22);
            emailLabel.TabIndex = 12;
            // 
            // item3Label
            // 
            item3Label.Location = new Point(330, 182);
            item3Label.Name = "item3Label";
            item3Label.Size = new Size(150, 22);
            item3Label.TabIndex = 11;
            // 
            // addressLabel
            // 
            addressLabel.Location = new Point(170, 182);
            addressLabel.Name = "addressLabel";
            addressLabel.Size = new Size(150, 22);
            addressLabel.TabIndex = 10;
            // 
            // fullNameLabel
            // 
            fullNameLabel.Location = new Point(10, 182);
            fullNameLabel.Name = "fullNameLabel";
            fullNameLabel.Size = new Size(150, 22);
            fullNameLabel.TabIndex = 9;
            // 
            // categoryGroupBox
            // 
            categoryGroupBox.Controls.Add(categoryLabel);
            categoryGroupBox.Controls.Add(categoryComboBox);
            categoryGroupBox.Controls.Add(itemBox);
            categoryGroupBox.Location = new Point(10, 10);
            categoryGroupBox.Name = "categoryGroupBox";
            categoryGroupBox.Size = new Size(420, 99);
            categoryGroupBox.TabIndex = 0;
            categoryGroupBox.Text = "Category";
            categoryGroupBox.TabStop = false;
            // 
            // categoryComboBox
            // 
            categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            categoryComboBox.Location = new Point(170, 25);
            categoryComboBox.Name = "categoryComboBox";
            categoryComboBox.Size = new Size(220, 28);
            categoryComboBox.TabIndex = 1;
            categoryComboBox.SelectedIndexChanged += OnCategorySelected;
            // 
            // categoryLabel
            // 
            categoryLabel.Location = new Point(10, 25);
            categoryLabel.Name = "categoryLabel";
            categoryLabel.Size = new Size(150, 22);
            categoryLabel.TabIndex = 0;
            categoryLabel.Text = "Category";
            // 
            // difficultyLabel
            // 
            difficultyLabel.Location = new Point(10, 392);
            difficultyLabel.Name = "difficultyLabel";
            difficultyLabel.Size = new Size(150, 22);
            difficultyLabel.TabIndex = 20;
            // 
            // scoreLabel2
            // 
            scoreLabel2.Location = new Point(170, 147);
            scoreLabel2.Name = "scoreLabel2";
            scoreLabel2.Size = new Size(150, 22);
            scoreLabel2.TabIndex = 7;
            // 
            // hintLabel
            // 
            hintLabel.Location = new Point(170, 392);
            hintLabel.Name = "hintLabel";
            hintLabel.Size = new Size(150, 22);
            hintLabel.TabIndex = 21;
            // 
            // classLabel
            // 
            classLabel.Location = new Point(330, 392);
            classLabel.Name = "classLabel";
            classLabel.Size = new Size(150, 22);
            classLabel.TabIndex = 22;
            // 
            // examCodeLabel
            // 
            examCodeLabel.Location = new Point(10, 117);
            examCodeLabel.Name = "examCodeLabel";
            examCodeLabel.Size = new Size(150, 22);
            examCodeLabel.TabIndex = 2;
            // 
            // warningLabel
            // 
            warningLabel.Location = new Point(490, 392);
            warningLabel.Name = "warningLabel";
            warningLabel.Size = new Size(150, 22);
            warningLabel.TabIndex = 23;
            // 
            // backButton
            // 
            backButton.Location = new Point(650, 452);
            backButton.Name = "backButton";
            backButton.Size = new Size(150, 34);
            backButton.TabIndex = 10;
            backButton.Text = "Home";
            backButton.Click += ShowHomeTab;
            // 
            // nextPageButton
            // 
            nextPageButton.Location = new Point(330, 452);
            nextPageButton.Name = "nextPageButton";
            nextPageButton.Size = new Size(150, 34);
            nextPageButton.TabIndex = 8;
            nextPageButton.Text = "Check questions";
            nextPageButton.Click += ShowProgressReport;
            // 
            // historyTabPage
            // 
            historyTabPage.Controls.Add(historyHeaderLabel);
            historyTabPage.Controls.Add(historyCountLabel);
            historyTabPage.Controls.Add(historyGroupBox);
            historyTabPage.Controls.Add(historyGrid);
            historyTabPage.Controls.Add(viewHistoryButton);
            historyTabPage.Controls.Add(footerLabelM);
            historyTabPage.Controls.Add(footerLabelN);
            historyTabPage.BackColor = Color.White;
            historyTabPage.Name = "historyTabPage";
            historyTabPage.TabIndex = 2;
            historyTabPage.Text = "History";
            // 
            // historyHeaderLabel
            // 
            historyHeaderLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            historyHeaderLabel.Location = new Point(10, 10);
            historyHeaderLabel.Name = "historyHeaderLabel";
            historyHeaderLabel.Size = new Size(300, 30);
            historyHeaderLabel.TabIndex = 0;
            historyHeaderLabel.Text = "History";
            // 
            // historyLinkOne
            // 
            historyLinkOne.Location = new Point(10, 25);
            historyLinkOne.Name = "historyLinkOne";
            historyLinkOne.Size = new Size(150, 22);
            historyLinkOne.TabIndex = 0;
            historyLinkOne.LinkClicked += OnHistoryLink1Clicked;
            // 
            // historyLinkTwo
            // 
            historyLinkTwo.Location = new Point(170, 25);
            historyLinkTwo.Name = "historyLinkTwo";
            historyLinkTwo.Size = new Size(150, 22);
            historyLinkTwo.TabIndex = 1;
            historyLinkTwo.LinkClicked += OnHistoryLink2Clicked;
            // 
            // historyLinkThree
            // 
            historyLinkThree.Location = new Point(330, 25);
            historyLinkThree.Name = "historyLinkThree";
            historyLinkThree.Size = new Size(150, 22);
            historyLinkThree.TabIndex = 2;
            historyLinkThree.LinkClicked += OnHistoryLink3Clicked;
            // 
            // historyLinkFour
            // 
            historyLinkFour.Location = new Point(490, 25);
            historyLinkFour.Name = "historyLinkFour";
            historyLinkFour.Size = new Size(150, 22);
            historyLinkFour.TabIndex = 3;
            historyLinkFour.LinkClicked += OnHistoryLink4Clicked;
            // 
            // historyLinkFive
            // 
            historyLinkFive.Location = new Point(650, 25);
            historyLinkFive.Name = "historyLinkFive";
            historyLinkFive.Size = new Size(150, 22);
            historyLinkFive.TabIndex = 4;
            historyLinkFive.LinkClicked += OnHistoryLink5Clicked;
            // 
            // historyLinkSix
            // 
            historyLinkSix.Location = new Point(10, 55);
            historyLinkSix.Name = "historyLinkSix";
            historyLinkSix.Size = new Size(150, 22);
            historyLinkSix.TabIndex = 5;
            historyLinkSix.LinkClicked += OnHistoryLink6Clicked;
            // 
            // historyLinkSeven
            // 
            historyLinkSeven.Location = new Point(170, 55);
            historyLinkSeven.Name = "historyLinkSeven";
            historyLinkSeven.Size = new Size(150, 22);
            historyLinkSeven.TabIndex = 6;
            historyLinkSeven.LinkClicked += OnHistoryLink7Clicked;
            // 
            // historyLinkEight
            // 
            historyLinkEight.Location = new Point(330, 55);
            historyLinkEight.Name = "historyLinkEight";
            historyLinkEight.Size = new Size(150, 22);
            historyLinkEight.TabIndex = 7;
            historyLinkEight.LinkClicked += OnHistoryLink8Clicked;
            // 
            // historyGroupBox
            // 
            historyGroupBox.Controls.Add(historyLinkOne);
            historyGroupBox.Controls.Add(historyLinkTwo);
            historyGroupBox.Controls.Add(historyLinkThree);
            historyGroupBox.Controls.Add(historyLinkFour);
            historyGroupBox.Controls.Add(historyLinkFive);
            historyGroupBox.Controls.Add(historyLinkSix);
            historyGroupBox.Controls.Add(historyLinkSeven);
            historyGroupBox.Controls.Add(historyLinkEight);
            historyGroupBox.Location = new Point(10, 48);
            historyGroupBox.Name = "historyGroupBox";
            historyGroupBox.Size = new Size(860, 87);
            historyGroupBox.TabIndex = 2;
            historyGroupBox.Text = "Topics";
            historyGroupBox.TabStop = false;
            // 
            // viewHistoryButton
            // 
            viewHistoryButton.Location = new Point(10, 401);
            viewHistoryButton.Name = "viewHistoryButton";
            viewHistoryButton.Size = new Size(150, 34);
            viewHistoryButton.TabIndex = 4;
            viewHistoryButton.Text = "Show details";
            viewHistoryButton.Click += ShowSelectedRowDetails;
            // 
            // historyCountLabel
            // 
            historyCountLabel.Location = new Point(320, 10);
            historyCountLabel.Name = "historyCountLabel";
            historyCountLabel.Size = new Size(150, 22);
            historyCountLabel.TabIndex = 1;
            // 
            // historyGrid
            // 
            historyGrid.AllowUserToAddRows = false;
            historyGrid.ReadOnly = true;
            historyGrid.Location = new Point(10, 143);
            historyGrid.Name = "historyGrid";
            historyGrid.Size = new Size(860, 250);
            historyGrid.TabIndex = 3;
            historyGrid.CellClick += ShowClickedRowDetails;
            // 
            // reportTabPage
            // 
            reportTabPage.Controls.Add(reportTitleLabel);
            reportTabPage.Controls.Add(examLabel);
            reportTabPage.Controls.Add(introGroupBox);
            reportTabPage.Controls.Add(gradesGrid);
            reportTabPage.Controls.Add(reportGroupBox);
            reportTabPage.Controls.Add(resultsRichBox);
            reportTabPage.Controls.Add(startExamButton);
            reportTabPage.Controls.Add(introSubmitButton);
            reportTabPage.Controls.Add(nextPageButton);
            reportTabPage.Controls.Add(resultsButton);
            reportTabPage.Controls.Add(backButton);
            reportTabPage.BackColor = Color.White;
            reportTabPage.Name = "reportTabPage";
            reportTabPage.TabIndex = 3;
            reportTabPage.Text = "Exam choice";
            // 
            // reportTitleLabel
            // 
            reportTitleLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            reportTitleLabel.Location = new Point(10, 10);
            reportTitleLabel.Name = "reportTitleLabel";
            reportTitleLabel.Size = new Size(300, 30);
            reportTitleLabel.TabIndex = 0;
            reportTitleLabel.Text = "Exam choice";
            // 
            // reportGroupBox
            // 
            reportGroupBox.Controls.Add(detailIdLabel);
            reportGroupBox.Controls.Add(detailNameLabel);
            reportGroupBox.Controls.Add(detailDateLabel);
            reportGroupBox.Controls.Add(detailRoomLabel);
            reportGroupBox.Controls.Add(detailStatusLabel);
            reportGroupBox.Controls.Add(reportLabelFive);
            reportGroupBox.Location = new Point(10, 299);
            reportGroupBox.Name = "reportGroupBox";
            reportGroupBox.Size = new Size(860, 87);
            reportGroupBox.TabIndex = 4;
            reportGroupBox.Text = "Details";
            reportGroupBox.TabStop = false;
            // 
            // startExamButton
            // 
            startExamButton.Location = new Point(10, 452);
            startExamButton.Name = "startExamButton";
            startExamButton.Size = new Size(150, 34);
            startExamButton.TabIndex = 6;
            startExamButton.Text = "Start exam";
            startExamButton.Click += OnStartExamClick;
            // 
            // chartGroupBox
            // 
            chartGroupBox.Controls.Add(subjectButtonOne);
            chartGroupBox.Controls.Add(subjectButtonTwo);
            chartGroupBox.Controls.Add(subjectButtonThree);
            chartGroupBox.Controls.Add(subjectButtonFour);
            chartGroupBox.Controls.Add(chartLabelOne);
            chartGroupBox.Controls.Add(chartLabelTwo);
            chartGroupBox.Controls.Add(chartLabelThree);
            chartGroupBox.Location = new Point(10, 76);
            chartGroupBox.Name = "chartGroupBox";
            chartGroupBox.Size = new Size(1060, 69);
            chartGroupBox.TabIndex = 5;
            chartGroupBox.Text = "Subjects";
            chartGroupBox.TabStop = false;
            // 
            // subjectButtonFour
            // 
            subjectButtonFour.Location = new Point(490, 25);
            subjectButtonFour.Name = "subjectButtonFour";
            subjectButtonFour.Size = new Size(150, 34);
            subjectButtonFour.TabIndex = 3;
            subjectButtonFour.Text = "Subject 4";
            subjectButtonFour.Click += ShowFourthSubjectPage;
            // 
            // subjectButtonTwo
            // 
            subjectButtonTwo.Location = new Point(170, 25);
            subjectButtonTwo.Name = "subjectButtonTwo";
            subjectButtonTwo.Size = new Size(150, 34);
            subjectButtonTwo.TabIndex = 1;
            subjectButtonTwo.Text = "Subject 2";
            subjectButtonTwo.Click += ShowSecondSubjectPage;
            // 
            // subjectButtonThree
            // 
            subjectButtonThree.Location = new Point(330, 25);
            subjectButtonThree.Name = "subjectButtonThree";
            subjectButtonThree.Size = new Size(150, 34);
            subjectButtonThree.TabIndex = 2;
            subjectButtonThree.Text = "Subject 3";
            subjectButtonThree.Click += ShowThirdSubjectPage;
            // 
            // subjectButtonOne
            // 
            subjectButtonOne.Location = new Point(10, 25);
            subjectButtonOne.Name = "subjectButtonOne";
            subjectButtonOne.Size = new Size(150, 34);
            subjectButtonOne.TabIndex = 0;
            subjectButtonOne.Text = "Subject 1";
            subjectButtonOne.Click += ShowFirstSubjectPage;
            // 
            // chartLabelOne
            // 
            chartLabelOne.Location = new Point(650, 25);
            chartLabelOne.Name = "chartLabelOne";
            chartLabelOne.Size = new Size(80, 22);
            chartLabelOne.TabIndex = 4;
            // 
            // chartLabelTwo
            // 
            chartLabelTwo.Location = new Point(740, 25);
            chartLabelTwo.Name = "chartLabelTwo";
            chartLabelTwo.Size = new Size(80, 22);
            chartLabelTwo.TabIndex = 5;
            // 
            // chartLabelThree
            // 
            chartLabelThree.Location = new Point(830, 25);
            chartLabelThree.Name = "chartLabelThree";
            chartLabelThree.Size = new Size(80, 22);
            chartLabelThree.TabIndex = 6;
            // 
            // chartPictureBox
            // 
            chartPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            chartPictureBox.TabStop = false;
            chartPictureBox.Location = new Point(10, 10);
            chartPictureBox.Name = "chartPictureBox";
            chartPictureBox.Size = new Size(80, 80);
            chartPictureBox.TabIndex = 0;
            // 
            // chartTabControl
            // 
            chartTabControl.Controls.Add(chartTabPageOne);
            chartTabControl.Controls.Add(chartTabPageTwo);
            chartTabControl.Controls.Add(chartTabPageThree);
            chartTabControl.Controls.Add(chartTabPageFour);
            chartTabControl.Location = new Point(10, 153);
            chartTabControl.Name = "chartTabControl";
            chartTabControl.SelectedIndex = 0;
            chartTabControl.Size = new Size(1060, 470);
            chartTabControl.TabIndex = 6;
            // 
            // chartTabPageOne
            // 
            chartTabPageOne.Controls.Add(reportLabelSeven);
            chartTabPageOne.Controls.Add(reportLabelSix);
            chartTabPageOne.Controls.Add(optionLabelA);
            chartTabPageOne.Controls.Add(optionLabelB);
            chartTabPageOne.Controls.Add(optionLabelC);
            chartTabPageOne.Controls.Add(notesTextTwo);
            chartTabPageOne.Controls.Add(optionPictureA);
            chartTabPageOne.Controls.Add(optionRadioOne);
            chartTabPageOne.Controls.Add(optionRadioD);
            chartTabPageOne.Controls.Add(optionRadioC);
            chartTabPageOne.Controls.Add(optionRadioB);
            chartTabPageOne.Controls.Add(optionButtonB);
            chartTabPageOne.Controls.Add(optionButtonA);
            chartTabPageOne.Controls.Add(optionFlowPanelOne);
            chartTabPageOne.BackColor = Color.White;
            chartTabPageOne.Name = "chartTabPageOne";
            chartTabPageOne.TabIndex = 0;
            chartTabPageOne.Text = "Subject";
            // 
            // chartTabPageTwo
            // 
            chartTabPageTwo.Controls.Add(optionLabelI);
            chartTabPageTwo.Controls.Add(optionLabelH);
            chartTabPageTwo.Controls.Add(optionLabelD);
            chartTabPageTwo.Controls.Add(optionLabelE);
            chartTabPageTwo.Controls.Add(optionLabelF);
            chartTabPageTwo.Controls.Add(optionLabelG);
            chartTabPageTwo.Controls.Add(notesTextThree);
            chartTabPageTwo.Controls.Add(optionPictureB);
            chartTabPageTwo.Controls.Add(optionRadioH);
            chartTabPageTwo.Controls.Add(optionRadioG);
            chartTabPageTwo.Controls.Add(optionRadioF);
            chartTabPageTwo.Controls.Add(optionRadioE);
            chartTabPageTwo.Controls.Add(optionButtonD);
            chartTabPageTwo.Controls.Add(optionButtonC);
            chartTabPageTwo.Controls.Add(optionFlowPanelTwo);
            chartTabPageTwo.BackColor = Color.White;
            chartTabPageTwo.Name = "chartTabPageTwo";
            chartTabPageTwo.TabIndex = 1;
            chartTabPageTwo.Text = "Subject";
            // 
            // chartTabPageThree
            // 
            chartTabPageThree.Controls.Add(optionLabelP);
            chartTabPageThree.Controls.Add(optionLabelN);
            chartTabPageThree.Controls.Add(optionLabelJ);
            chartTabPageThree.Controls.Add(optionLabelK);
            chartTabPageThree.Controls.Add(optionLabelL);
            chartTabPageThree.Controls.Add(optionLabelM);
            chartTabPageThree.Controls.Add(optionLabelO);
            chartTabPageThree.Controls.Add(notesTextFour);
            chartTabPageThree.Controls.Add(optionPictureC);
            chartTabPageThree.Controls.Add(optionRadioL);
            chartTabPageThree.Controls.Add(optionRadioK);
            chartTabPageThree.Controls.Add(optionRadioJ);
            chartTabPageThree.Controls.Add(optionRadioI);
            chartTabPageThree.Controls.Add(optionButtonF);
            chartTabPageThree.Controls.Add(optionButtonE);
            chartTabPageThree.Controls.Add(optionFlowPanelThree);
            chartTabPageThree.BackColor = Color.White;
            chartTabPageThree.Name = "chartTabPageThree";
            chartTabPageThree.TabIndex = 2;
            chartTabPageThree.Text = "Subject";
            // 
            // chartTabPageFour
            // 
            chartTabPageFour.Controls.Add(optionLabelV);
            chartTabPageFour.Controls.Add(optionLabelU);
            chartTabPageFour.Controls.Add(optionLabelQ);
            chartTabPageFour.Controls.Add(optionLabelR);
            chartTabPageFour.Controls.Add(optionLabelS);
            chartTabPageFour.Controls.Add(optionLabelT);
            chartTabPageFour.Controls.Add(notesTextFive);
            chartTabPageFour.Controls.Add(optionPictureD);
            chartTabPageFour.Controls.Add(optionRadioP);
            chartTabPageFour.Controls.Add(optionRadioO);
            chartTabPageFour.Controls.Add(optionRadioN);
            chartTabPageFour.Controls.Add(optionRadioM);
            chartTabPageFour.Controls.Add(optionButtonH);
            chartTabPageFour.Controls.Add(optionButtonG);
            chartTabPageFour.Controls.Add(optionFlowPanelFour);
            chartTabPageFour.BackColor = Color.White;
            chartTabPageFour.Name = "chartTabPageFour";
            chartTabPageFour.TabIndex = 3;
            chartTabPageFour.Text = "Subject";
            // 
            // printButton
            // 
            printButton.Location = new Point(10, 370);
            printButton.Name = "printButton";
            printButton.Size = new Size(150, 34);
            printButton.TabIndex = 13;
            printButton.Text = "Report card";
            printButton.Click += PrintReportCard;
            // 
            // countdownLabel
            // 
            countdownLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            countdownLabel.Location = new Point(420, 10);
            countdownLabel.Name = "countdownLabel";
            countdownLabel.Size = new Size(150, 30);
            countdownLabel.TabIndex = 1;
            // 
            // userIdLabel
            // 
            userIdLabel.Location = new Point(100, 10);
            userIdLabel.Name = "userIdLabel";
            userIdLabel.Size = new Size(200, 22);
            userIdLabel.TabIndex = 1;
            // 
            // gradeLabel
            // 
            gradeLabel.Location = new Point(440, 10);
            gradeLabel.Name = "gradeLabel";
            gradeLabel.Size = new Size(120, 22);
            gradeLabel.TabIndex = 3;
            // 
            // classLabel2
            // 
            classLabel2.Location = new Point(310, 10);
            classLabel2.Name = "classLabel2";
            classLabel2.Size = new Size(120, 22);
            classLabel2.TabIndex = 2;
            // 
            // reportLabelFive
            // 
            reportLabelFive.Location = new Point(10, 55);
            reportLabelFive.Name = "reportLabelFive";
            reportLabelFive.Size = new Size(150, 22);
            reportLabelFive.TabIndex = 5;
            // 
            // optionRadioOne
            // 
            optionRadioOne.Location = new Point(10, 172);
            optionRadioOne.Name = "optionRadioOne";
            optionRadioOne.Size = new Size(640, 26);
            optionRadioOne.TabIndex = 7;
            // 
            // reportLabelSix
            // 
            reportLabelSix.Font = new Font("Arial", 12F, FontStyle.Bold);
            reportLabelSix.Location = new Point(420, 10);
            reportLabelSix.Name = "reportLabelSix";
            reportLabelSix.Size = new Size(80, 26);
            reportLabelSix.TabIndex = 1;
            // 
            // reportLabelSeven
            // 
            reportLabelSeven.Font = new Font("Arial", 12F, FontStyle.Bold);
            reportLabelSeven.Location = new Point(10, 10);
            reportLabelSeven.Name = "reportLabelSeven";
            reportLabelSeven.Size = new Size(400, 26);
            reportLabelSeven.TabIndex = 0;
            // 
            // optionFlowPanelOne
            // 
            optionFlowPanelOne.AutoScroll = true;
            optionFlowPanelOne.Location = new Point(10, 350);
            optionFlowPanelOne.Name = "optionFlowPanelOne";
            optionFlowPanelOne.Size = new Size(1020, 100);
            optionFlowPanelOne.TabIndex = 13;
            // 
            // optionButtonA
            // 
            optionButtonA.Location = new Point(170, 308);
            optionButtonA.Name = "optionButtonA";
            optionButtonA.Size = new Size(150, 34);
            optionButtonA.TabIndex = 12;
            optionButtonA.Text = "Next";
            optionButtonA.Click += GoNextPrimary;
            // 
            // optionLabelA
            // 
            optionLabelA.Location = new Point(510, 10);
            optionLabelA.Name = "optionLabelA";
            optionLabelA.Size = new Size(60, 22);
            optionLabelA.TabIndex = 2;
            // 
            // optionButtonB
            // 
            optionButtonB.Location = new Point(10, 308);
            optionButtonB.Name = "optionButtonB";
            optionButtonB.Size = new Size(150, 34);
            optionButtonB.TabIndex = 11;
            optionButtonB.Text = "Previous";
            optionButtonB.Click += GoPreviousPrimary;
            // 
            // optionRadioB
            // 
            optionRadioB.Location = new Point(10, 274);
            optionRadioB.Name = "optionRadioB";
            optionRadioB.Size = new Size(640, 26);
            optionRadioB.TabIndex = 10;
            // 
            // optionLabelB
            // 
            optionLabelB.Location = new Point(580, 10);
            optionLabelB.Name = "optionLabelB";
            optionLabelB.Size = new Size(60, 22);
            optionLabelB.TabIndex = 3;
            // 
            // optionRadioC
            // 
            optionRadioC.Location = new Point(10, 240);
            optionRadioC.Name = "optionRadioC";
            optionRadioC.Size = new Size(640, 26);
            optionRadioC.TabIndex = 9;
            // 
            // optionLabelC
            // 
            optionLabelC.Location = new Point(650, 10);
            optionLabelC.Name = "optionLabelC";
            optionLabelC.Size = new Size(60, 22);
            optionLabelC.TabIndex = 4;
            // 
            // optionRadioD
            // 
            optionRadioD.Location = new Point(10, 206);
            optionRadioD.Name = "optionRadioD";
            optionRadioD.Size = new Size(640, 26);
            optionRadioD.TabIndex = 8;
            // 
            // optionPictureA
            // 
            optionPictureA.SizeMode = PictureBoxSizeMode.Zoom;
            optionPictureA.TabStop = false;
            optionPictureA.Location = new Point(660, 44);
            optionPictureA.Name = "optionPictureA";
            optionPictureA.Size = new Size(200, 120);
            optionPictureA.TabIndex = 6;
            // 
            // optionPictureB
            // 
            optionPictureB.SizeMode = PictureBoxSizeMode.Zoom;
            optionPictureB.TabStop = false;
            optionPictureB.Location = new Point(660, 44);
            optionPictureB.Name = "optionPictureB";
            optionPictureB.Size = new Size(200, 120);
            optionPictureB.TabIndex = 7;
            // 
            // optionFlowPanelTwo
            // 
            optionFlowPanelTwo.AutoScroll = true;
            optionFlowPanelTwo.Location = new Point(10, 350);
            optionFlowPanelTwo.Name = "optionFlowPanelTwo";
            optionFlowPanelTwo.Size = new Size(1020, 100);
            optionFlowPanelTwo.TabIndex = 14;
            // 
            // optionButtonC
            // 
            optionButtonC.Location = new Point(170, 308);
            optionButtonC.Name = "optionButtonC";
            optionButtonC.Size = new Size(150, 34);
            optionButtonC.TabIndex = 13;
            optionButtonC.Text = "Next";
            optionButtonC.Click += GoNextSecondary;
            // 
            // optionLabelD
            // 
            optionLabelD.Location = new Point(510, 10);
            optionLabelD.Name = "optionLabelD";
            optionLabelD.Size = new Size(60, 22);
            optionLabelD.TabIndex = 2;
            // 
            // optionButtonD
            // 
            optionButtonD.Location = new Point(10, 308);
            optionButtonD.Name = "optionButtonD";
            optionButtonD.Size = new Size(150, 34);
            optionButtonD.TabIndex = 12;
            optionButtonD.Text = "Previous";
            optionButtonD.Click += GoPreviousSecondary;
            // 
            // optionRadioE
            // 
            optionRadioE.Location = new Point(10, 274);
            optionRadioE.Name = "optionRadioE";
            optionRadioE.Size = new Size(640, 26);
            optionRadioE.TabIndex = 11;
            // 
            // optionLabelE
            // 
            optionLabelE.Location = new Point(580, 10);
            optionLabelE.Name = "optionLabelE";
            optionLabelE.Size = new Size(60, 22);
            optionLabelE.TabIndex = 3;
            // 
            // optionRadioF
            // 
            optionRadioF.Location = new Point(10, 240);
            optionRadioF.Name = "optionRadioF";
            optionRadioF.Size = new Size(640, 26);
            optionRadioF.TabIndex = 10;
            // 
            // optionLabelF
            // 
            optionLabelF.Location = new Point(650, 10);
            optionLabelF.Name = "optionLabelF";
            optionLabelF.Size = new Size(60, 22);
            optionLabelF.TabIndex = 4;
            // 
            // optionRadioG
            // 
            optionRadioG.Location = new Point(10, 206);
            optionRadioG.Name = "optionRadioG";
            optionRadioG.Size = new Size(640, 26);
            optionRadioG.TabIndex = 9;
            // 
            // optionLabelG
            // 
            optionLabelG.Location = new Point(720, 10);
            optionLabelG.Name = "optionLabelG";
            optionLabelG.Size = new Size(60, 22);
            optionLabelG.TabIndex = 5;
            // 
            // optionRadioH
            // 
            optionRadioH.Location = new Point(10, 172);
            optionRadioH.Name = "optionRadioH";
            optionRadioH.Size = new Size(640, 26);
            optionRadioH.TabIndex = 8;
            // 
            // optionLabelH
            // 
            optionLabelH.Font = new Font("Arial", 12F, FontStyle.Bold);
            optionLabelH.Location = new Point(420, 10);
            optionLabelH.Name = "optionLabelH";
            optionLabelH.Size = new Size(80, 26);
            optionLabelH.TabIndex = 1;
            // 
            // optionLabelI
            // 
            optionLabelI.Font = new Font("Arial", 12F, FontStyle.Bold);
            optionLabelI.Location = new Point(10, 10);
            optionLabelI.Name = "optionLabelI";
            optionLabelI.Size = new Size(400, 26);
            optionLabelI.TabIndex = 0;
            // 
            // optionPictureC
            // 
            optionPictureC.SizeMode = PictureBoxSizeMode.Zoom;
            optionPictureC.TabStop = false;
            optionPictureC.Location = new Point(660, 44);
            optionPictureC.Name = "optionPictureC";
            optionPictureC.Size = new Size(200, 120);
            optionPictureC.TabIndex = 8;
            // 
            // optionFlowPanelThree
            // 
            optionFlowPanelThree.AutoScroll = true;
            optionFlowPanelThree.Location = new Point(10, 350);
            optionFlowPanelThree.Name = "optionFlowPanelThree";
            optionFlowPanelThree.Size = new Size(1020, 100);
            optionFlowPanelThree.TabIndex = 15;
            // 
            // optionButtonE
            // 
            optionButtonE.Location = new Point(170, 308);
            optionButtonE.Name = "optionButtonE";
            optionButtonE.Size = new Size(150, 34);
            optionButtonE.TabIndex = 14;
            optionButtonE.Text = "Next";
            optionButtonE.Click += GoNextTertiary;
            // 
            // optionLabelJ
            // 
            optionLabelJ.Location = new Point(510, 10);
            optionLabelJ.Name = "optionLabelJ";
            optionLabelJ.Size = new Size(60, 22);
            optionLabelJ.TabIndex = 2;
            // 
            // optionButtonF
            // 
            optionButtonF.Location = new Point(10, 308);
            optionButtonF.Name = "optionButtonF";
            optionButtonF.Size = new Size(150, 34);
            optionButtonF.TabIndex = 13;
            optionButtonF.Text = "Previous";
            optionButtonF.Click += GoPreviousTertiary;
            // 
            // optionRadioI
            // 
            optionRadioI.Location = new Point(10, 274);
            optionRadioI.Name = "optionRadioI";
            optionRadioI.Size = new Size(640, 26);
            optionRadioI.TabIndex = 12;
            // 
            // optionLabelK
            // 
            optionLabelK.Location = new Point(580, 10);
            optionLabelK.Name = "optionLabelK";
            optionLabelK.Size = new Size(60, 22);
            optionLabelK.TabIndex = 3;
            // 
            // optionRadioJ
            // 
            optionRadioJ.Location = new Point(10, 240);
            optionRadioJ.Name = "optionRadioJ";
            optionRadioJ.Size = new Size(640, 26);
            optionRadioJ.TabIndex = 11;
            // 
            // optionLabelL
            // 
            optionLabelL.Location = new Point(650, 10);
            optionLabelL.Name = "optionLabelL";
            optionLabelL.Size = new Size(60, 22);
            optionLabelL.TabIndex = 4;
            // 
            // optionRadioK
            // 
            optionRadioK.Location = new Point(10, 206);
            optionRadioK.Name = "optionRadioK";
            optionRadioK.Size = new Size(640, 26);
            optionRadioK.TabIndex = 10;
            // 
            // optionLabelM
            // 
            optionLabelM.Location = new Point(720, 10);
            optionLabelM.Name = "optionLabelM";
            optionLabelM.Size = new Size(60, 22);
            optionLabelM.TabIndex = 5;
            // 
            // optionRadioL
            // 
            optionRadioL.Location = new Point(10, 172);
            optionRadioL.Name = "optionRadioL";
            optionRadioL.Size = new Size(640, 26);
            optionRadioL.TabIndex = 9;
            // 
            // optionLabelN
            // 
            optionLabelN.Font = new Font("Arial", 12F, FontStyle.Bold);
            optionLabelN.Location = new Point(420, 10);
            optionLabelN.Name = "optionLabelN";
            optionLabelN.Size = new Size(80, 26);
            optionLabelN.TabIndex = 1;
            // 
            // optionLabelO
            // 
            optionLabelO.Location = new Point(790, 10);
            optionLabelO.Name = "optionLabelO";
            optionLabelO.Size = new Size(60, 22);
            optionLabelO.TabIndex = 6;
            // 
            // optionLabelP
            // 
            optionLabelP.Font = new Font("Arial", 12F, FontStyle.Bold);
            optionLabelP.Location = new Point(10, 10);
            optionLabelP.Name = "optionLabelP";
            optionLabelP.Size = new Size(400, 26);
            optionLabelP.TabIndex = 0;
            // 
            // optionPictureD
            // 
            optionPictureD.SizeMode = PictureBoxSizeMode.Zoom;
            optionPictureD.TabStop = false;
            optionPictureD.Location = new Point(660, 44);
            optionPictureD.Name = "optionPictureD";
            optionPictureD.Size = new Size(200, 120);
            optionPictureD.TabIndex = 7;
            // 
            // optionFlowPanelFour
            // 
            optionFlowPanelFour.AutoScroll = true;
            optionFlowPanelFour.Location = new Point(10, 350);
            optionFlowPanelFour.Name = "optionFlowPanelFour";
            optionFlowPanelFour.Size = new Size(1020, 100);
            optionFlowPanelFour.TabIndex = 14;
            // 
            // optionButtonG
            // 
            optionButtonG.Location = new Point(170, 308);
            optionButtonG.Name = "optionButtonG";
            optionButtonG.Size = new Size(150, 34);
            optionButtonG.TabIndex = 13;
            optionButtonG.Text = "Next";
            optionButtonG.Click += GoNextQuaternary;
            // 
            // optionLabelQ
            // 
            optionLabelQ.Location = new Point(510, 10);
            optionLabelQ.Name = "optionLabelQ";
            optionLabelQ.Size = new Size(60, 22);
            optionLabelQ.TabIndex = 2;
            // 
            // optionButtonH
            // 
            optionButtonH.Location = new Point(10, 308);
            optionButtonH.Name = "optionButtonH";
            optionButtonH.Size = new Size(150, 34);
            optionButtonH.TabIndex = 12;
            optionButtonH.Text = "Previous";
            optionButtonH.Click += GoPreviousQuaternary;
            // 
            // optionRadioM
            // 
            optionRadioM.Location = new Point(10, 274);
            optionRadioM.Name = "optionRadioM";
            optionRadioM.Size = new Size(640, 26);
            optionRadioM.TabIndex = 11;
            // 
            // optionLabelR
            // 
            optionLabelR.Location = new Point(580, 10);
            optionLabelR.Name = "optionLabelR";
            optionLabelR.Size = new Size(60, 22);
            optionLabelR.TabIndex = 3;
            // 
            // optionRadioN
            // 
            optionRadioN.Location = new Point(10, 240);
            optionRadioN.Name = "optionRadioN";
            optionRadioN.Size = new Size(640, 26);
            optionRadioN.TabIndex = 10;
            // 
            // optionLabelS
            // 
            optionLabelS.Location = new Point(650, 10);
            optionLabelS.Name = "optionLabelS";
            optionLabelS.Size = new Size(60, 22);
            optionLabelS.TabIndex = 4;
            // 
            // optionRadioO
            // 
            optionRadioO.Location = new Point(10, 206);
            optionRadioO.Name = "optionRadioO";
            optionRadioO.Size = new Size(640, 26);
            optionRadioO.TabIndex = 9;
            // 
            // optionLabelT
            // 
            optionLabelT.Location = new Point(720, 10);
            optionLabelT.Name = "optionLabelT";
            optionLabelT.Size = new Size(60, 22);
            optionLabelT.TabIndex = 5;
            // 
            // optionRadioP
            // 
            optionRadioP.Location = new Point(10, 172);
            optionRadioP.Name = "optionRadioP";
            optionRadioP.Size = new Size(640, 26);
            optionRadioP.TabIndex = 8;
            // 
            // optionLabelU
            // 
            optionLabelU.Font = new Font("Arial", 12F, FontStyle.Bold);
            optionLabelU.Location = new Point(420, 10);
            optionLabelU.Name = "optionLabelU";
            optionLabelU.Size = new Size(80, 26);
            optionLabelU.TabIndex = 1;
            // 
            // optionLabelV
            // 
            optionLabelV.Font = new Font("Arial", 12F, FontStyle.Bold);
            optionLabelV.Location = new Point(10, 10);
            optionLabelV.Name = "optionLabelV";
            optionLabelV.Size = new Size(400, 26);
            optionLabelV.TabIndex = 0;
            // 
            // percentProgressBar
            // 
            percentProgressBar.Location = new Point(10, 48);
            percentProgressBar.Name = "percentProgressBar";
            percentProgressBar.Size = new Size(1060, 20);
            percentProgressBar.TabIndex = 4;
            // 
            // marqueeLabel
            // 
            marqueeLabel.Location = new Point(50, 98);
            marqueeLabel.Name = "marqueeLabel";
            marqueeLabel.Size = new Size(600, 22);
            marqueeLabel.TabIndex = 6;
            // 
            // marqueePictureBox
            // 
            marqueePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            marqueePictureBox.TabStop = false;
            marqueePictureBox.Location = new Point(10, 98);
            marqueePictureBox.Name = "marqueePictureBox";
            marqueePictureBox.Size = new Size(30, 22);
            marqueePictureBox.TabIndex = 5;
            // 
            // footerLabelA
            // 
            footerLabelA.Location = new Point(10, 422);
            footerLabelA.Name = "footerLabelA";
            footerLabelA.Size = new Size(150, 22);
            footerLabelA.TabIndex = 24;
            // 
            // footerLabelB
            // 
            footerLabelB.Location = new Point(170, 422);
            footerLabelB.Name = "footerLabelB";
            footerLabelB.Size = new Size(150, 22);
            footerLabelB.TabIndex = 25;
            // 
            // footerLabelC
            // 
            footerLabelC.Location = new Point(330, 422);
            footerLabelC.Name = "footerLabelC";
            footerLabelC.Size = new Size(150, 22);
            footerLabelC.TabIndex = 26;
            // 
            // footerLabelD
            // 
            footerLabelD.Location = new Point(490, 422);
            footerLabelD.Name = "footerLabelD";
            footerLabelD.Size = new Size(150, 22);
            footerLabelD.TabIndex = 27;
            // 
            // footerLabelE
            // 
            footerLabelE.Location = new Point(490, 117);
            footerLabelE.Name = "footerLabelE";
            footerLabelE.Size = new Size(150, 22);
            footerLabelE.TabIndex = 5;
            // 
            // dateLabel2
            // 
            dateLabel2.Location = new Point(330, 117);
            dateLabel2.Name = "dateLabel2";
            dateLabel2.Size = new Size(150, 22);
            dateLabel2.TabIndex = 4;
            // 
            // codeLabel
            // 
            codeLabel.Location = new Point(170, 117);
            codeLabel.Name = "codeLabel";
            codeLabel.Size = new Size(150, 22);
            codeLabel.TabIndex = 3;
            // 
            // footerLabelH
            // 
            footerLabelH.Location = new Point(10, 452);
            footerLabelH.Name = "footerLabelH";
            footerLabelH.Size = new Size(150, 22);
            footerLabelH.TabIndex = 28;
            // 
            // footerLabelI
            // 
            footerLabelI.Location = new Point(170, 452);
            footerLabelI.Name = "footerLabelI";
            footerLabelI.Size = new Size(150, 22);
            footerLabelI.TabIndex = 29;
            // 
            // footerLabelJ
            // 
            footerLabelJ.Location = new Point(330, 452);
            footerLabelJ.Name = "footerLabelJ";
            footerLabelJ.Size = new Size(150, 22);
            footerLabelJ.TabIndex = 30;
            // 
            // footerLabelK
            // 
            footerLabelK.Location = new Point(490, 452);
            footerLabelK.Name = "footerLabelK";
            footerLabelK.Size = new Size(150, 22);
            footerLabelK.TabIndex = 31;
            // 
            // footerLabelL
            // 
            footerLabelL.Location = new Point(650, 452);
            footerLabelL.Name = "footerLabelL";
            footerLabelL.Size = new Size(150, 22);
            footerLabelL.TabIndex = 32;
            // 
            // footerLabelM
            // 
            footerLabelM.Location = new Point(170, 401);
            footerLabelM.Name = "footerLabelM";
            footerLabelM.Size = new Size(300, 22);
            footerLabelM.TabIndex = 5;
            // 
            // footerButton
            // 
            footerButton.Location = new Point(10, 530);
            footerButton.Name = "footerButton";
            footerButton.Size = new Size(150, 34);
            footerButton.TabIndex = 17;
            footerButton.Text = "Check update";
            footerButton.Click += btnCheckUpdate_Click;
            // 
            // footerLabelN
            // 
            footerLabelN.Location = new Point(480, 401);
            footerLabelN.Name = "footerLabelN";
            footerLabelN.Size = new Size(300, 22);
            footerLabelN.TabIndex = 6;
            // 
            // notesTabPage
            // 
            notesTabPage.Controls.Add(notesTitleLabel);
            notesTabPage.Controls.Add(countdownLabel);
            notesTabPage.Controls.Add(dateLabel);
            notesTabPage.Controls.Add(actionLabel);
            notesTabPage.Controls.Add(percentProgressBar);
            notesTabPage.Controls.Add(chartGroupBox);
            notesTabPage.Controls.Add(chartTabControl);
            notesTabPage.Controls.Add(feedbackResetButton);
            notesTabPage.Controls.Add(quizResumeButton);
            notesTabPage.BackColor = Color.White;
            notesTabPage.Name = "notesTabPage";
            notesTabPage.TabIndex = 2;
            notesTabPage.Text = "Exam";
            // 
            // infoTextBox
            // 
            infoTextBox.BackColor = Color.White;
            infoTextBox.Location = new Point(10, 284);
            infoTextBox.Name = "infoTextBox";
            infoTextBox.ReadOnly = true;
            infoTextBox.Size = new Size(860, 100);
            infoTextBox.TabIndex = 19;
            // 
            // notesTextTwo
            // 
            notesTextTwo.BackColor = Color.White;
            notesTextTwo.Location = new Point(10, 44);
            notesTextTwo.Name = "notesTextTwo";
            notesTextTwo.ReadOnly = true;
            notesTextTwo.Size = new Size(640, 120);
            notesTextTwo.TabIndex = 5;
            // 
            // notesTextThree
            // 
            notesTextThree.BackColor = Color.White;
            notesTextThree.Location = new Point(10, 44);
            notesTextThree.Name = "notesTextThree";
            notesTextThree.ReadOnly = true;
            notesTextThree.Size = new Size(640, 120);
            notesTextThree.TabIndex = 6;
            // 
            // notesTextFour
            // 
            notesTextFour.BackColor = Color.White;
            notesTextFour.Location = new Point(10, 44);
            notesTextFour.Name = "notesTextFour";
            notesTextFour.ReadOnly = true;
            notesTextFour.Size = new Size(640, 120);
            notesTextFour.TabIndex = 7;
            // 
            // notesTextFive
            // 
            notesTextFive.BackColor = Color.White;
            notesTextFive.Location = new Point(10, 44);
            notesTextFive.Name = "notesTextFive";
            notesTextFive.ReadOnly = true;
            notesTextFive.Size = new Size(640, 120);
            notesTextFive.TabIndex = 6;
            // 
            // feedbackTabPage
            // 
            feedbackTabPage.Controls.Add(gradesLabel);
            feedbackTabPage.Controls.Add(gradesSummaryLabel);
            feedbackTabPage.Controls.Add(gradesLinksGroupBox);
            feedbackTabPage.Controls.Add(notesBox);
            feedbackTabPage.Controls.Add(gradesGroupBox);
            feedbackTabPage.Controls.Add(filterLabel);
            feedbackTabPage.Controls.Add(filterComboBox);
            feedbackTabPage.Controls.Add(quizProgressBar);
            feedbackTabPage.Controls.Add(gradesButton);
            feedbackTabPage.Controls.Add(startGradeExamButton);
            feedbackTabPage.Controls.Add(submitButton);
            feedbackTabPage.Controls.Add(notesSaveButton);
            feedbackTabPage.Controls.Add(gradesNoteLabel);
            feedbackTabPage.BackColor = Color.White;
            feedbackTabPage.Name = "feedbackTabPage";
            feedbackTabPage.TabIndex = 4;
            feedbackTabPage.Text = "Summary";
            // 
            // feedbackLabel
            // 
            feedbackLabel.Location = new Point(30, 163);
            feedbackLabel.Name = "feedbackLabel";
            feedbackLabel.Size = new Size(150, 22);
            feedbackLabel.TabIndex = 4;
            feedbackLabel.Text = "Password";
            // 
            // feedbackPanel
            // 
            feedbackPanel.Controls.Add(feedbackInfoLabelC);
            feedbackPanel.Controls.Add(emailBox);
            feedbackPanel.Controls.Add(feedbackInfoLabelD);
            feedbackPanel.Controls.Add(mailPasswordBox);
            feedbackPanel.Controls.Add(feedbackPictureBox);
            feedbackPanel.Location = new Point(30, 300);
            feedbackPanel.Name = "feedbackPanel";
            feedbackPanel.Size = new Size(1000, 45);
            feedbackPanel.TabIndex = 13;
            // 
            // feedbackLinkLabel
            // 
            feedbackLinkLabel.Location = new Point(350, 198);
            feedbackLinkLabel.Name = "feedbackLinkLabel";
            feedbackLinkLabel.Size = new Size(150, 22);
            feedbackLinkLabel.TabIndex = 8;
            feedbackLinkLabel.Text = "Forgot password?";
            feedbackLinkLabel.LinkClicked += OnResetPasswordLinkClicked;
            // 
            // onlineStatusLabel
            // 
            onlineStatusLabel.Location = new Point(190, 240);
            onlineStatusLabel.Name = "onlineStatusLabel";
            onlineStatusLabel.Size = new Size(300, 22);
            onlineStatusLabel.TabIndex = 10;
            // 
            // mailPasswordBox
            // 
            mailPasswordBox.UseSystemPasswordChar = true;
            mailPasswordBox.Location = new Point(550, 5);
            mailPasswordBox.Name = "mailPasswordBox";
            mailPasswordBox.Size = new Size(220, 27);
            mailPasswordBox.TabIndex = 3;
            // 
            // emailBox
            // 
            emailBox.Location = new Point(160, 5);
            emailBox.Name = "emailBox";
            emailBox.Size = new Size(220, 27);
            emailBox.TabIndex = 1;
            // 
            // machineIdLabel
            // 
            machineIdLabel.Location = new Point(190, 270);
            machineIdLabel.Name = "machineIdLabel";
            machineIdLabel.Size = new Size(300, 22);
            machineIdLabel.TabIndex = 12;
            // 
            // feedbackSendButton
            // 
            feedbackSendButton.Location = new Point(30, 511);
            feedbackSendButton.Name = "feedbackSendButton";
            feedbackSendButton.Size = new Size(150, 34);
            feedbackSendButton.TabIndex = 16;
            feedbackSendButton.Text = "Help";
            feedbackSendButton.Click += OpenHelpPage;
            // 
            // feedbackCancelButton
            // 
            feedbackCancelButton.Location = new Point(350, 511);
            feedbackCancelButton.Name = "feedbackCancelButton";
            feedbackCancelButton.Size = new Size(150, 34);
            feedbackCancelButton.TabIndex = 18;
            feedbackCancelButton.Text = "Cancel";
            feedbackCancelButton.Visible = false;
            // 
            // feedbackPictureBox
            // 
            feedbackPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            feedbackPictureBox.TabStop = false;
            feedbackPictureBox.Location = new Point(780, 5);
            feedbackPictureBox.Name = "feedbackPictureBox";
            feedbackPictureBox.Size = new Size(60, 30);
            feedbackPictureBox.TabIndex = 4;
            // 
            // feedbackTitleLabel
            // 
            feedbackTitleLabel.Location = new Point(30, 128);
            feedbackTitleLabel.Name = "feedbackTitleLabel";
            feedbackTitleLabel.Size = new Size(150, 22);
            feedbackTitleLabel.TabIndex = 2;
            feedbackTitleLabel.Text = "User name";
            // 
            // userNameBox
            // 
            userNameBox.Location = new Point(190, 128);
            userNameBox.Name = "userNameBox";
            userNameBox.Size = new Size(220, 27);
            userNameBox.TabIndex = 3;
            // 
            // passwordBox
            // 
            passwordBox.UseSystemPasswordChar = true;
            passwordBox.Location = new Point(190, 163);
            passwordBox.Name = "passwordBox";
            passwordBox.Size = new Size(220, 27);
            passwordBox.TabIndex = 5;
            // 
            // feedbackCloseButton
            // 
            feedbackCloseButton.Location = new Point(190, 511);
            feedbackCloseButton.Name = "feedbackCloseButton";
            feedbackCloseButton.Size = new Size(150, 34);
            feedbackCloseButton.TabIndex = 17;
            feedbackCloseButton.Text = "Exit";
            feedbackCloseButton.Click += ExitApplication;
            // 
            // feedbackInfoLabelA
            // 
            feedbackInfoLabelA.Location = new Point(30, 240);
            feedbackInfoLabelA.Name = "feedbackInfoLabelA";
            feedbackInfoLabelA.Size = new Size(150, 22);
            feedbackInfoLabelA.TabIndex = 9;
            feedbackInfoLabelA.Text = "Status";
            // 
            // feedbackInfoLabelB
            // 
            feedbackInfoLabelB.Location = new Point(30, 270);
            feedbackInfoLabelB.Name = "feedbackInfoLabelB";
            feedbackInfoLabelB.Size = new Size(150, 22);
            feedbackInfoLabelB.TabIndex = 11;
            feedbackInfoLabelB.Text = "Machine ID";
            // 
            // feedbackInfoLabelC
            // 
            feedbackInfoLabelC.Location = new Point(0, 5);
            feedbackInfoLabelC.Name = "feedbackInfoLabelC";
            feedbackInfoLabelC.Size = new Size(150, 22);
            feedbackInfoLabelC.TabIndex = 0;
            feedbackInfoLabelC.Text = "Mail account";
            // 
            // feedbackInfoLabelD
            // 
            feedbackInfoLabelD.Location = new Point(390, 5);
            feedbackInfoLabelD.Name = "feedbackInfoLabelD";
            feedbackInfoLabelD.Size = new Size(150, 22);
            feedbackInfoLabelD.TabIndex = 2;
            feedbackInfoLabelD.Text = "Mail password";
            // 
            // feedbackResetButton
            // 
            feedbackResetButton.Location = new Point(10, 631);
            feedbackResetButton.Name = "feedbackResetButton";
            feedbackResetButton.Size = new Size(150, 34);
            feedbackResetButton.TabIndex = 7;
            feedbackResetButton.Text = "Finish by code";
            feedbackResetButton.Click += BeginExamClick;
            // 
            // examLabel
            // 
            examLabel.Location = new Point(320, 10);
            examLabel.Name = "examLabel";
            examLabel.Size = new Size(300, 22);
            examLabel.TabIndex = 1;
            // 
            // linksGroupBox
            // 
            linksGroupBox.Controls.Add(resourceLinkOne);
            linksGroupBox.Controls.Add(resourceLinkTwo);
            linksGroupBox.Controls.Add(resourceLinkThree);
            linksGroupBox.Controls.Add(resourceLinkFour);
            linksGroupBox.Controls.Add(resourceLinkFive);
            linksGroupBox.Controls.Add(resourceLinkSix);
            linksGroupBox.Controls.Add(resourceLinkSeven);
            linksGroupBox.Controls.Add(resourceLinkEight);
            linksGroupBox.Location = new Point(10, 48);
            linksGroupBox.Name = "linksGroupBox";
            linksGroupBox.Size = new Size(860, 87);
            linksGroupBox.TabIndex = 2;
            linksGroupBox.Text = "Resources";
            linksGroupBox.TabStop = false;
            // 
            // resourceLinkOne
            // 
            resourceLinkOne.Location = new Point(10, 25);
            resourceLinkOne.Name = "resourceLinkOne";
            resourceLinkOne.Size = new Size(150, 22);
            resourceLinkOne.TabIndex = 0;
            // 
            // resourceLinkTwo
            // 
            resourceLinkTwo.Location = new Point(170, 25);
            resourceLinkTwo.Name = "resourceLinkTwo";
            resourceLinkTwo.Size = new Size(150, 22);
            resourceLinkTwo.TabIndex = 1;
            // 
            // resourceLinkThree
            // 
            resourceLinkThree.Location = new Point(330, 25);
            resourceLinkThree.Name = "resourceLinkThree";
            resourceLinkThree.Size = new Size(150, 22);
            resourceLinkThree.TabIndex = 2;
            // 
            // resourceLinkFour
            // 
            resourceLinkFour.Location = new Point(490, 25);
            resourceLinkFour.Name = "resourceLinkFour";
            resourceLinkFour.Size = new Size(150, 22);
            resourceLinkFour.TabIndex = 3;
            // 
            // resourceLinkFive
            // 
            resourceLinkFive.Location = new Point(650, 25);
            resourceLinkFive.Name = "resourceLinkFive";
            resourceLinkFive.Size = new Size(150, 22);
            resourceLinkFive.TabIndex = 4;
            // 
            // resourceLinkSix
            // 
            resourceLinkSix.Location = new Point(10, 55);
            resourceLinkSix.Name = "resourceLinkSix";
            resourceLinkSix.Size = new Size(150, 22);
            resourceLinkSix.TabIndex = 5;
            // 
            // resourceLinkSeven
            // 
            resourceLinkSeven.Location = new Point(170, 55);
            resourceLinkSeven.Name = "resourceLinkSeven";
            resourceLinkSeven.Size = new Size(150, 22);
            resourceLinkSeven.TabIndex = 6;
            // 
            // resourceLinkEight
            // 
            resourceLinkEight.Location = new Point(330, 55);
            resourceLinkEight.Name = "resourceLinkEight";
            resourceLinkEight.Size = new Size(150, 22);
            resourceLinkEight.TabIndex = 7;
            // 
            // detailIdLabel
            // 
            detailIdLabel.Location = new Point(10, 25);
            detailIdLabel.Name = "detailIdLabel";
            detailIdLabel.Size = new Size(150, 22);
            detailIdLabel.TabIndex = 0;
            // 
            // summaryLabelOne
            // 
            summaryLabelOne.Location = new Point(10, 143);
            summaryLabelOne.Name = "summaryLabelOne";
            summaryLabelOne.Size = new Size(150, 22);
            summaryLabelOne.TabIndex = 3;
            // 
            // summaryLabelTwo
            // 
            summaryLabelTwo.Location = new Point(170, 143);
            summaryLabelTwo.Name = "summaryLabelTwo";
            summaryLabelTwo.Size = new Size(150, 22);
            summaryLabelTwo.TabIndex = 4;
            // 
            // summaryLabelThree
            // 
            summaryLabelThree.Location = new Point(330, 143);
            summaryLabelThree.Name = "summaryLabelThree";
            summaryLabelThree.Size = new Size(150, 22);
            summaryLabelThree.TabIndex = 5;
            // 
            // summaryLabelFour
            // 
            summaryLabelFour.Location = new Point(490, 143);
            summaryLabelFour.Name = "summaryLabelFour";
            summaryLabelFour.Size = new Size(150, 22);
            summaryLabelFour.TabIndex = 6;
            // 
            // summaryLabelFive
            // 
            summaryLabelFive.Location = new Point(650, 143);
            summaryLabelFive.Name = "summaryLabelFive";
            summaryLabelFive.Size = new Size(150, 22);
            summaryLabelFive.TabIndex = 7;
            // 
            // detailStatusLabel
            // 
            detailStatusLabel.Location = new Point(650, 25);
            detailStatusLabel.Name = "detailStatusLabel";
            detailStatusLabel.Size = new Size(150, 22);
            detailStatusLabel.TabIndex = 4;
            // 
            // detailNameLabel
            // 
            detailNameLabel.Location = new Point(170, 25);
            detailNameLabel.Name = "detailNameLabel";
            detailNameLabel.Size = new Size(150, 22);
            detailNameLabel.TabIndex = 1;
            // 
            // detailRoomLabel
            // 
            detailRoomLabel.Location = new Point(490, 25);
            detailRoomLabel.Name = "detailRoomLabel";
            detailRoomLabel.Size = new Size(150, 22);
            detailRoomLabel.TabIndex = 3;
            // 
            // detailDateLabel
            // 
            detailDateLabel.Location = new Point(330, 25);
            detailDateLabel.Name = "detailDateLabel";
            detailDateLabel.Size = new Size(150, 22);
            detailDateLabel.TabIndex = 2;
            // 
            // gradesGrid
            // 
            gradesGrid.AllowUserToAddRows = false;
            gradesGrid.ReadOnly = true;
            gradesGrid.Location = new Point(10, 181);
            gradesGrid.Name = "gradesGrid";
            gradesGrid.Size = new Size(860, 110);
            gradesGrid.TabIndex = 3;
            gradesGrid.CellClick += FillDetailsFromSearchRow;
            gradesGrid.CellDoubleClick += FillDetailsFromDoubleClickedSearchRow;
            // 
            // gradesGroupBox
            // 
            gradesGroupBox.Controls.Add(gradesInfoLabelA);
            gradesGroupBox.Controls.Add(gradesInfoLabelB);
            gradesGroupBox.Controls.Add(gradesInfoLabelC);
            gradesGroupBox.Controls.Add(gradesInfoLabelD);
            gradesGroupBox.Controls.Add(gradesInfoLabelE);
            gradesGroupBox.Controls.Add(gradesInfoLabelF);
            gradesGroupBox.Controls.Add(gradesInfoLabelG);
            gradesGroupBox.Controls.Add(gradesInfoLabelH);
            gradesGroupBox.Location = new Point(10, 241);
            gradesGroupBox.Name = "gradesGroupBox";
            gradesGroupBox.Size = new Size(860, 87);
            gradesGroupBox.TabIndex = 4;
            gradesGroupBox.Text = "Profile";
            gradesGroupBox.TabStop = false;
            // 
            // gradesButton
            // 
            gradesButton.Location = new Point(10, 372);
            gradesButton.Name = "gradesButton";
            gradesButton.Size = new Size(150, 34);
            gradesButton.TabIndex = 8;
            gradesButton.Text = "Load profile";
            gradesButton.Click += OnLoadProfileClick;
            // 
            // gradesLabel
            // 
            gradesLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            gradesLabel.Location = new Point(10, 10);
            gradesLabel.Name = "gradesLabel";
            gradesLabel.Size = new Size(300, 30);
            gradesLabel.TabIndex = 0;
            // 
            // gradesLinksGroupBox
            // 
            gradesLinksGroupBox.Controls.Add(gradeLinkOne);
            gradesLinksGroupBox.Controls.Add(gradeLinkTwo);
            gradesLinksGroupBox.Controls.Add(gradeLinkThree);
            gradesLinksGroupBox.Controls.Add(gradeLinkFour);
            gradesLinksGroupBox.Controls.Add(gradeLinkFive);
            gradesLinksGroupBox.Controls.Add(gradeLinkSix);
            gradesLinksGroupBox.Controls.Add(gradeLinkSeven);
            gradesLinksGroupBox.Controls.Add(gradeLinkEight);
            gradesLinksGroupBox.Location = new Point(10, 48);
            gradesLinksGroupBox.Name = "gradesLinksGroupBox";
            gradesLinksGroupBox.Size = new Size(860, 87);
            gradesLinksGroupBox.TabIndex = 2;
            gradesLinksGroupBox.Text = "Topics";
            gradesLinksGroupBox.TabStop = false;
            // 
            // gradeLinkOne
            // 
            gradeLinkOne.Location = new Point(10, 25);
            gradeLinkOne.Name = "gradeLinkOne";
            gradeLinkOne.Size = new Size(150, 22);
            gradeLinkOne.TabIndex = 0;
            gradeLinkOne.LinkClicked += ApplyLinkChoice8;
            // 
            // gradeLinkTwo
            // 
            gradeLinkTwo.Location = new Point(170, 25);
            gradeLinkTwo.Name = "gradeLinkTwo";
            gradeLinkTwo.Size = new Size(150, 22);
            gradeLinkTwo.TabIndex = 1;
            gradeLinkTwo.LinkClicked += ApplyLinkChoice4;
            // 
            // gradeLinkThree
            // 
            gradeLinkThree.Location = new Point(330, 25);
            gradeLinkThree.Name = "gradeLinkThree";
            gradeLinkThree.Size = new Size(150, 22);
            gradeLinkThree.TabIndex = 2;
            gradeLinkThree.LinkClicked += ApplyLinkChoice7;
            // 
            // gradeLinkFour
            // 
            gradeLinkFour.Location = new Point(490, 25);
            gradeLinkFour.Name = "gradeLinkFour";
            gradeLinkFour.Size = new Size(150, 22);
            gradeLinkFour.TabIndex = 3;
            gradeLinkFour.LinkClicked += ApplyLinkChoice3;
            // 
            // gradeLinkFive
            // 
            gradeLinkFive.Location = new Point(650, 25);
            gradeLinkFive.Name = "gradeLinkFive";
            gradeLinkFive.Size = new Size(150, 22);
            gradeLinkFive.TabIndex = 4;
            gradeLinkFive.LinkClicked += ApplyLinkChoice6;
            // 
            // gradeLinkSix
            // 
            gradeLinkSix.Location = new Point(10, 55);
            gradeLinkSix.Name = "gradeLinkSix";
            gradeLinkSix.Size = new Size(150, 22);
            gradeLinkSix.TabIndex = 5;
            gradeLinkSix.LinkClicked += ApplyLinkChoice2;
            // 
            // gradeLinkSeven
            // 
            gradeLinkSeven.Location = new Point(170, 55);
            gradeLinkSeven.Name = "gradeLinkSeven";
            gradeLinkSeven.Size = new Size(150, 22);
            gradeLinkSeven.TabIndex = 6;
            gradeLinkSeven.LinkClicked += ApplyLinkChoice5;
            // 
            // gradeLinkEight
            // 
            gradeLinkEight.Location = new Point(330, 55);
            gradeLinkEight.Name = "gradeLinkEight";
            gradeLinkEight.Size = new Size(150, 22);
            gradeLinkEight.TabIndex = 7;
            gradeLinkEight.LinkClicked += ApplyLinkChoice1;
            // 
            // gradesSummaryLabel
            // 
            gradesSummaryLabel.Location = new Point(320, 10);
            gradesSummaryLabel.Name = "gradesSummaryLabel";
            gradesSummaryLabel.Size = new Size(300, 22);
            gradesSummaryLabel.TabIndex = 1;
            // 
            // startGradeExamButton
            // 
            startGradeExamButton.Location = new Point(170, 372);
            startGradeExamButton.Name = "startGradeExamButton";
            startGradeExamButton.Size = new Size(150, 34);
            startGradeExamButton.TabIndex = 9;
            startGradeExamButton.Text = "Start exam";
            startGradeExamButton.Click += OnStartGradeExamClick;
            // 
            // gradesExportButton
            // 
            gradesExportButton.Location = new Point(10, 410);
            gradesExportButton.Name = "gradesExportButton";
            gradesExportButton.Size = new Size(150, 34);
            gradesExportButton.TabIndex = 14;
            gradesExportButton.Text = "My results";
            gradesExportButton.Click += ShowExamResults;
            // 
            // gradesNoteLabel
            // 
            gradesNoteLabel.Location = new Point(10, 414);
            gradesNoteLabel.Name = "gradesNoteLabel";
            gradesNoteLabel.Size = new Size(300, 22);
            gradesNoteLabel.TabIndex = 12;
            // 
            // gradesInfoLabelA
            // 
            gradesInfoLabelA.Location = new Point(10, 25);
            gradesInfoLabelA.Name = "gradesInfoLabelA";
            gradesInfoLabelA.Size = new Size(150, 22);
            gradesInfoLabelA.TabIndex = 0;
            // 
            // gradesInfoLabelB
            // 
            gradesInfoLabelB.Location = new Point(170, 25);
            gradesInfoLabelB.Name = "gradesInfoLabelB";
            gradesInfoLabelB.Size = new Size(150, 22);
            gradesInfoLabelB.TabIndex = 1;
            // 
            // gradesInfoLabelC
            // 
            gradesInfoLabelC.Location = new Point(330, 25);
            gradesInfoLabelC.Name = "gradesInfoLabelC";
            gradesInfoLabelC.Size = new Size(150, 22);
            gradesInfoLabelC.TabIndex = 2;
            // 
            // gradesInfoLabelD
            // 
            gradesInfoLabelD.Location = new Point(490, 25);
            gradesInfoLabelD.Name = "gradesInfoLabelD";
            gradesInfoLabelD.Size = new Size(150, 22);
            gradesInfoLabelD.TabIndex = 3;
            // 
            // gradesInfoLabelE
            // 
            gradesInfoLabelE.Location = new Point(650, 25);
            gradesInfoLabelE.Name = "gradesInfoLabelE";
            gradesInfoLabelE.Size = new Size(150, 22);
            gradesInfoLabelE.TabIndex = 4;
            // 
            // gradesInfoLabelF
            // 
            gradesInfoLabelF.Location = new Point(10, 55);
            gradesInfoLabelF.Name = "gradesInfoLabelF";
            gradesInfoLabelF.Size = new Size(150, 22);
            gradesInfoLabelF.TabIndex = 5;
            // 
            // gradesInfoLabelG
            // 
            gradesInfoLabelG.Location = new Point(170, 55);
            gradesInfoLabelG.Name = "gradesInfoLabelG";
            gradesInfoLabelG.Size = new Size(150, 22);
            gradesInfoLabelG.TabIndex = 6;
            // 
            // gradesInfoLabelH
            // 
            gradesInfoLabelH.Location = new Point(330, 55);
            gradesInfoLabelH.Name = "gradesInfoLabelH";
            gradesInfoLabelH.Size = new Size(150, 22);
            gradesInfoLabelH.TabIndex = 7;
            // 
            // notesBox
            // 
            notesBox.Location = new Point(10, 143);
            notesBox.Name = "notesBox";
            notesBox.Size = new Size(860, 90);
            notesBox.TabIndex = 3;
            // 
            // notesSaveButton
            // 
            notesSaveButton.Location = new Point(490, 372);
            notesSaveButton.Name = "notesSaveButton";
            notesSaveButton.Size = new Size(150, 34);
            notesSaveButton.TabIndex = 11;
            notesSaveButton.Text = "Save notes";
            notesSaveButton.Visible = false;
            // 
            // notesComboBox
            // 
            notesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            notesComboBox.Location = new Point(10, 61);
            notesComboBox.Name = "notesComboBox";
            notesComboBox.Size = new Size(370, 28);
            notesComboBox.TabIndex = 1;
            // 
            // notesLoadButton
            // 
            notesLoadButton.Location = new Point(10, 450);
            notesLoadButton.Name = "notesLoadButton";
            notesLoadButton.Size = new Size(150, 34);
            notesLoadButton.TabIndex = 15;
            notesLoadButton.Text = "All records";
            notesLoadButton.Click += ShowAllRecords;
            // 
            // notesTitleLabel
            // 
            notesTitleLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            notesTitleLabel.Location = new Point(10, 10);
            notesTitleLabel.Name = "notesTitleLabel";
            notesTitleLabel.Size = new Size(400, 30);
            notesTitleLabel.TabIndex = 0;
            // 
            // headerLabel
            // 
            headerLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            headerLabel.Location = new Point(10, 10);
            headerLabel.Name = "headerLabel";
            headerLabel.Size = new Size(300, 30);
            headerLabel.TabIndex = 0;
            headerLabel.Text = "Home";
            // 
            // filterComboBox
            // 
            filterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            filterComboBox.Location = new Point(170, 336);
            filterComboBox.Name = "filterComboBox";
            filterComboBox.Size = new Size(220, 28);
            filterComboBox.TabIndex = 6;
            // 
            // filterLabel
            // 
            filterLabel.Location = new Point(10, 336);
            filterLabel.Name = "filterLabel";
            filterLabel.Size = new Size(150, 22);
            filterLabel.TabIndex = 5;
            filterLabel.Text = "Account";
            // 
            // quizProgressBar
            // 
            quizProgressBar.Location = new Point(400, 336);
            quizProgressBar.Name = "quizProgressBar";
            quizProgressBar.Size = new Size(300, 22);
            quizProgressBar.TabIndex = 7;
            // 
            // dateLabel
            // 
            dateLabel.Location = new Point(580, 10);
            dateLabel.Name = "dateLabel";
            dateLabel.Size = new Size(250, 22);
            dateLabel.TabIndex = 2;
            // 
            // quizTabPage
            // 
            quizTabPage.Controls.Add(quizGroupBox);
            quizTabPage.Controls.Add(quizNotesBox);
            quizTabPage.Controls.Add(noticeBox);
            quizTabPage.Controls.Add(noteLabel);
            quizTabPage.Controls.Add(quizProgressBarTwo);
            quizTabPage.Controls.Add(quizStartButton);
            quizTabPage.Controls.Add(quizPauseButton);
            quizTabPage.Controls.Add(quizStopButton);
            quizTabPage.BackColor = Color.White;
            quizTabPage.Name = "quizTabPage";
            quizTabPage.TabIndex = 5;
            quizTabPage.Text = "Quiz";
            // 
            // quizGroupBox
            // 
            quizGroupBox.Controls.Add(quizTitleLabel);
            quizGroupBox.Controls.Add(quizComboBox);
            quizGroupBox.Controls.Add(quizCountLabel);
            quizGroupBox.Controls.Add(quizInfoLabelA);
            quizGroupBox.Controls.Add(quizInfoLabelB);
            quizGroupBox.Controls.Add(quizInfoLabelC);
            quizGroupBox.Controls.Add(quizInfoLabelD);
            quizGroupBox.Controls.Add(quizInfoLabelE);
            quizGroupBox.Controls.Add(noteLabel2);
            quizGroupBox.Controls.Add(quizInfoLabelG);
            quizGroupBox.Controls.Add(quizInfoLabelH);
            quizGroupBox.Location = new Point(10, 10);
            quizGroupBox.Name = "quizGroupBox";
            quizGroupBox.Size = new Size(860, 123);
            quizGroupBox.TabIndex = 0;
            quizGroupBox.Text = "Quiz";
            quizGroupBox.TabStop = false;
            // 
            // quizTitleLabel
            // 
            quizTitleLabel.Location = new Point(10, 25);
            quizTitleLabel.Name = "quizTitleLabel";
            quizTitleLabel.Size = new Size(150, 22);
            quizTitleLabel.TabIndex = 0;
            quizTitleLabel.Text = "Quiz";
            // 
            // quizComboBox
            // 
            quizComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            quizComboBox.Location = new Point(170, 25);
            quizComboBox.Name = "quizComboBox";
            quizComboBox.Size = new Size(220, 28);
            quizComboBox.TabIndex = 1;
            quizComboBox.SelectedIndexChanged += LoadSelectedRecord;
            // 
            // quizCountLabel
            // 
            quizCountLabel.Location = new Point(400, 25);
            quizCountLabel.Name = "quizCountLabel";
            quizCountLabel.Size = new Size(150, 22);
            quizCountLabel.TabIndex = 2;
            // 
            // quizInfoLabelA
            // 
            quizInfoLabelA.Location = new Point(10, 61);
            quizInfoLabelA.Name = "quizInfoLabelA";
            quizInfoLabelA.Size = new Size(150, 22);
            quizInfoLabelA.TabIndex = 3;
            // 
            // quizInfoLabelB
            // 
            quizInfoLabelB.Location = new Point(170, 61);
            quizInfoLabelB.Name = "quizInfoLabelB";
            quizInfoLabelB.Size = new Size(150, 22);
            quizInfoLabelB.TabIndex = 4;
            // 
            // quizInfoLabelC
            // 
            quizInfoLabelC.Location = new Point(330, 61);
            quizInfoLabelC.Name = "quizInfoLabelC";
            quizInfoLabelC.Size = new Size(150, 22);
            quizInfoLabelC.TabIndex = 5;
            // 
            // quizInfoLabelD
            // 
            quizInfoLabelD.Location = new Point(490, 61);
            quizInfoLabelD.Name = "quizInfoLabelD";
            quizInfoLabelD.Size = new Size(150, 22);
            quizInfoLabelD.TabIndex = 6;
            // 
            // quizInfoLabelE
            // 
            quizInfoLabelE.Location = new Point(10, 91);
            quizInfoLabelE.Name = "quizInfoLabelE";
            quizInfoLabelE.Size = new Size(150, 22);
            quizInfoLabelE.TabIndex = 7;
            // 
            // noteLabel2
            // 
            noteLabel2.Location = new Point(170, 91);
            noteLabel2.Name = "noteLabel2";
            noteLabel2.Size = new Size(150, 22);
            noteLabel2.TabIndex = 8;
            // 
            // quizInfoLabelG
            // 
            quizInfoLabelG.Location = new Point(330, 91);
            quizInfoLabelG.Name = "quizInfoLabelG";
            quizInfoLabelG.Size = new Size(150, 22);
            quizInfoLabelG.TabIndex = 9;
            // 
            // quizInfoLabelH
            // 
            quizInfoLabelH.Location = new Point(490, 91);
            quizInfoLabelH.Name = "quizInfoLabelH";
            quizInfoLabelH.Size = new Size(150, 22);
            quizInfoLabelH.TabIndex = 10;
            // 
            // quizNotesBox
            // 
            quizNotesBox.BackColor = Color.White;
            quizNotesBox.Location = new Point(10, 141);
            quizNotesBox.Name = "quizNotesBox";
            quizNotesBox.ReadOnly = true;
            quizNotesBox.Size = new Size(420, 100);
            quizNotesBox.TabIndex = 1;
            // 
            // noteLabel
            // 
            noteLabel.Location = new Point(10, 249);
            noteLabel.Name = "noteLabel";
            noteLabel.Size = new Size(300, 22);
            noteLabel.TabIndex = 3;
            // 
            // quizProgressBarTwo
            // 
            quizProgressBarTwo.Location = new Point(320, 249);
            quizProgressBarTwo.Name = "quizProgressBarTwo";
            quizProgressBarTwo.Size = new Size(300, 22);
            quizProgressBarTwo.TabIndex = 4;
            // 
            // quizStartButton
            // 
            quizStartButton.Location = new Point(10, 279);
            quizStartButton.Name = "quizStartButton";
            quizStartButton.Size = new Size(150, 34);
            quizStartButton.TabIndex = 5;
            quizStartButton.Text = "Start quiz";
            quizStartButton.Click += StartExam;
            // 
            // quizPauseButton
            // 
            quizPauseButton.Location = new Point(170, 279);
            quizPauseButton.Name = "quizPauseButton";
            quizPauseButton.Size = new Size(150, 34);
            quizPauseButton.TabIndex = 6;
            quizPauseButton.Text = "Print class";
            quizPauseButton.Click += PrintClassReport;
            // 
            // quizStopButton
            // 
            quizStopButton.Location = new Point(330, 279);
            quizStopButton.Name = "quizStopButton";
            quizStopButton.Size = new Size(150, 34);
            quizStopButton.TabIndex = 7;
            quizStopButton.Text = "Home";
            quizStopButton.Click += SelectTabTwo;
            // 
            // quizResumeButton
            // 
            quizResumeButton.Location = new Point(170, 631);
            quizResumeButton.Name = "quizResumeButton";
            quizResumeButton.Size = new Size(150, 34);
            quizResumeButton.TabIndex = 8;
            quizResumeButton.Text = "Calculator";
            quizResumeButton.Click += OpenCalculator;
            // 
            // quizResultsTabPage
            // 
            quizResultsTabPage.Controls.Add(footerLabel);
            quizResultsTabPage.Controls.Add(footerInfoLabelA);
            quizResultsTabPage.Controls.Add(footerInfoLabelB);
            quizResultsTabPage.Controls.Add(messageBox);
            quizResultsTabPage.Controls.Add(downloadProgressBar);
            quizResultsTabPage.Controls.Add(resultsInfoLabelC);
            quizResultsTabPage.Controls.Add(resultsInfoLabelA);
            quizResultsTabPage.Controls.Add(resultsInfoLabelB);
            quizResultsTabPage.Controls.Add(resultsInfoLabelE);
            quizResultsTabPage.Controls.Add(resultsInfoLabelF);
            quizResultsTabPage.Controls.Add(resultsInfoLabelG);
            quizResultsTabPage.Controls.Add(resultsPictureOne);
            quizResultsTabPage.Controls.Add(resultsPictureTwo);
            quizResultsTabPage.Controls.Add(resultsPictureThree);
            quizResultsTabPage.Controls.Add(resultsPictureFour);
            quizResultsTabPage.BackColor = Color.White;
            quizResultsTabPage.Name = "quizResultsTabPage";
            quizResultsTabPage.TabIndex = 6;
            quizResultsTabPage.Text = "Update";
            // 
            // downloadProgressBar
            // 
            downloadProgressBar.Location = new Point(10, 206);
            downloadProgressBar.Name = "downloadProgressBar";
            downloadProgressBar.Size = new Size(860, 24);
            downloadProgressBar.TabIndex = 4;
            // 
            // footerLabel
            // 
            footerLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            footerLabel.Location = new Point(10, 10);
            footerLabel.Name = "footerLabel";
            footerLabel.Size = new Size(300, 30);
            footerLabel.TabIndex = 0;
            footerLabel.Text = "Update";
            // 
            // messageBox
            // 
            messageBox.BackColor = Color.White;
            messageBox.Location = new Point(10, 48);
            messageBox.Name = "messageBox";
            messageBox.ReadOnly = true;
            messageBox.Size = new Size(860, 150);
            messageBox.TabIndex = 3;
            // 
            // resultsInfoLabelA
            // 
            resultsInfoLabelA.Location = new Point(10, 268);
            resultsInfoLabelA.Name = "resultsInfoLabelA";
            resultsInfoLabelA.Size = new Size(150, 22);
            resultsInfoLabelA.TabIndex = 6;
            // 
            // resultsInfoLabelB
            // 
            resultsInfoLabelB.Location = new Point(170, 268);
            resultsInfoLabelB.Name = "resultsInfoLabelB";
            resultsInfoLabelB.Size = new Size(150, 22);
            resultsInfoLabelB.TabIndex = 7;
            // 
            // resultsInfoLabelC
            // 
            resultsInfoLabelC.Location = new Point(10, 238);
            resultsInfoLabelC.Name = "resultsInfoLabelC";
            resultsInfoLabelC.Size = new Size(860, 22);
            resultsInfoLabelC.TabIndex = 5;
            // 
            // resultsButton
            // 
            resultsButton.Location = new Point(490, 452);
            resultsButton.Name = "resultsButton";
            resultsButton.Size = new Size(150, 34);
            resultsButton.TabIndex = 9;
            resultsButton.Text = "Student records";
            resultsButton.Click += ShowStudentRecords;
            // 
            // actionLabel
            // 
            actionLabel.Location = new Point(840, 10);
            actionLabel.Name = "actionLabel";
            actionLabel.Size = new Size(150, 22);
            actionLabel.TabIndex = 3;
            // 
            // resultsRichBox
            // 
            resultsRichBox.BackColor = Color.White;
            resultsRichBox.Location = new Point(10, 394);
            resultsRichBox.Name = "resultsRichBox";
            resultsRichBox.ReadOnly = true;
            resultsRichBox.Size = new Size(860, 50);
            resultsRichBox.TabIndex = 5;
            // 
            // resultsInfoLabelE
            // 
            resultsInfoLabelE.Location = new Point(330, 268);
            resultsInfoLabelE.Name = "resultsInfoLabelE";
            resultsInfoLabelE.Size = new Size(150, 22);
            resultsInfoLabelE.TabIndex = 8;
            // 
            // noticeBox
            // 
            noticeBox.BackColor = Color.White;
            noticeBox.Location = new Point(440, 141);
            noticeBox.Name = "noticeBox";
            noticeBox.ReadOnly = true;
            noticeBox.Size = new Size(420, 100);
            noticeBox.TabIndex = 2;
            // 
            // resultsInfoLabelF
            // 
            resultsInfoLabelF.Location = new Point(490, 268);
            resultsInfoLabelF.Name = "resultsInfoLabelF";
            resultsInfoLabelF.Size = new Size(150, 22);
            resultsInfoLabelF.TabIndex = 9;
            // 
            // resultsInfoLabelG
            // 
            resultsInfoLabelG.Location = new Point(650, 268);
            resultsInfoLabelG.Name = "resultsInfoLabelG";
            resultsInfoLabelG.Size = new Size(150, 22);
            resultsInfoLabelG.TabIndex = 10;
            // 
            // resultsPictureOne
            // 
            resultsPictureOne.SizeMode = PictureBoxSizeMode.Zoom;
            resultsPictureOne.TabStop = false;
            resultsPictureOne.Location = new Point(10, 298);
            resultsPictureOne.Name = "resultsPictureOne";
            resultsPictureOne.Size = new Size(100, 100);
            resultsPictureOne.TabIndex = 11;
            // 
            // resultsPictureTwo
            // 
            resultsPictureTwo.SizeMode = PictureBoxSizeMode.Zoom;
            resultsPictureTwo.TabStop = false;
            resultsPictureTwo.Location = new Point(120, 298);
            resultsPictureTwo.Name = "resultsPictureTwo";
            resultsPictureTwo.Size = new Size(100, 100);
            resultsPictureTwo.TabIndex = 12;
            // 
            // resultsPictureThree
            // 
            resultsPictureThree.SizeMode = PictureBoxSizeMode.Zoom;
            resultsPictureThree.TabStop = false;
            resultsPictureThree.Location = new Point(230, 298);
            resultsPictureThree.Name = "resultsPictureThree";
            resultsPictureThree.Size = new Size(100, 100);
            resultsPictureThree.TabIndex = 13;
            // 
            // resultsPictureFour
            // 
            resultsPictureFour.SizeMode = PictureBoxSizeMode.Zoom;
            resultsPictureFour.TabStop = false;
            resultsPictureFour.Location = new Point(340, 298);
            resultsPictureFour.Name = "resultsPictureFour";
            resultsPictureFour.Size = new Size(100, 100);
            resultsPictureFour.TabIndex = 14;
            // 
            // introTextBox
            // 
            introTextBox.BackColor = Color.White;
            introTextBox.Location = new Point(30, 353);
            introTextBox.Name = "introTextBox";
            introTextBox.ReadOnly = true;
            introTextBox.Size = new Size(640, 150);
            introTextBox.TabIndex = 14;
            // 
            // introPictureBox
            // 
            introPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            introPictureBox.TabStop = false;
            introPictureBox.Location = new Point(680, 353);
            introPictureBox.Name = "introPictureBox";
            introPictureBox.Size = new Size(150, 150);
            introPictureBox.TabIndex = 15;
            // 
            // introSubmitButton
            // 
            introSubmitButton.Location = new Point(170, 452);
            introSubmitButton.Name = "introSubmitButton";
            introSubmitButton.Size = new Size(150, 34);
            introSubmitButton.TabIndex = 7;
            introSubmitButton.Text = "Demo exam";
            introSubmitButton.Click += OnStartDemoExamClick;
            // 
            // introGroupBox
            // 
            introGroupBox.Controls.Add(introCheckOne);
            introGroupBox.Controls.Add(introCheckTwo);
            introGroupBox.Controls.Add(introCheckThree);
            introGroupBox.Controls.Add(introCheckFour);
            introGroupBox.Controls.Add(introCheckFive);
            introGroupBox.Controls.Add(introCheckSix);
            introGroupBox.Controls.Add(introCheckSeven);
            introGroupBox.Controls.Add(introCheckEight);
            introGroupBox.Controls.Add(introLabel);
            introGroupBox.Location = new Point(10, 48);
            introGroupBox.Name = "introGroupBox";
            introGroupBox.Size = new Size(860, 125);
            introGroupBox.TabIndex = 2;
            introGroupBox.Text = "Topics";
            introGroupBox.TabStop = false;
            // 
            // detailBox
            // 
            detailBox.Location = new Point(330, 147);
            detailBox.Name = "detailBox";
            detailBox.Size = new Size(220, 27);
            detailBox.TabIndex = 8;
            // 
            // introLabel
            // 
            introLabel.Location = new Point(10, 93);
            introLabel.Name = "introLabel";
            introLabel.Size = new Size(150, 22);
            introLabel.TabIndex = 8;
            // 
            // introResetButton
            // 
            introResetButton.Location = new Point(10, 276);
            introResetButton.Name = "introResetButton";
            introResetButton.Size = new Size(150, 34);
            introResetButton.TabIndex = 9;
            introResetButton.Text = "Load details";
            introResetButton.Click += HandleFinishClick;
            // 
            // introRadioOne
            // 
            introRadioOne.Location = new Point(10, 25);
            introRadioOne.Name = "introRadioOne";
            introRadioOne.Size = new Size(200, 26);
            introRadioOne.TabIndex = 0;
            // 
            // introRadioTwo
            // 
            introRadioTwo.Location = new Point(220, 25);
            introRadioTwo.Name = "introRadioTwo";
            introRadioTwo.Size = new Size(200, 26);
            introRadioTwo.TabIndex = 1;
            // 
            // introRadioThree
            // 
            introRadioThree.Location = new Point(430, 25);
            introRadioThree.Name = "introRadioThree";
            introRadioThree.Size = new Size(200, 26);
            introRadioThree.TabIndex = 2;
            // 
            // introRadioFour
            // 
            introRadioFour.Location = new Point(640, 25);
            introRadioFour.Name = "introRadioFour";
            introRadioFour.Size = new Size(200, 26);
            introRadioFour.TabIndex = 3;
            // 
            // introRadioFive
            // 
            introRadioFive.Location = new Point(10, 59);
            introRadioFive.Name = "introRadioFive";
            introRadioFive.Size = new Size(200, 26);
            introRadioFive.TabIndex = 4;
            // 
            // introRadioSix
            // 
            introRadioSix.Location = new Point(220, 59);
            introRadioSix.Name = "introRadioSix";
            introRadioSix.Size = new Size(200, 26);
            introRadioSix.TabIndex = 5;
            // 
            // introRadioSeven
            // 
            introRadioSeven.Location = new Point(430, 59);
            introRadioSeven.Name = "introRadioSeven";
            introRadioSeven.Size = new Size(200, 26);
            introRadioSeven.TabIndex = 6;
            // 
            // introRadioEight
            // 
            introRadioEight.Location = new Point(640, 59);
            introRadioEight.Name = "introRadioEight";
            introRadioEight.Size = new Size(200, 26);
            introRadioEight.TabIndex = 7;
            // 
            // introCheckOne
            // 
            introCheckOne.Location = new Point(10, 25);
            introCheckOne.Name = "introCheckOne";
            introCheckOne.Size = new Size(200, 26);
            introCheckOne.TabIndex = 0;
            // 
            // introCheckTwo
            // 
            introCheckTwo.Location = new Point(220, 25);
            introCheckTwo.Name = "introCheckTwo";
            introCheckTwo.Size = new Size(200, 26);
            introCheckTwo.TabIndex = 1;
            // 
            // introCheckThree
            // 
            introCheckThree.Location = new Point(430, 25);
            introCheckThree.Name = "introCheckThree";
            introCheckThree.Size = new Size(200, 26);
            introCheckThree.TabIndex = 2;
            // 
            // introCheckFour
            // 
            introCheckFour.Location = new Point(640, 25);
            introCheckFour.Name = "introCheckFour";
            introCheckFour.Size = new Size(200, 26);
            introCheckFour.TabIndex = 3;
            // 
            // introCheckFive
            // 
            introCheckFive.Location = new Point(10, 59);
            introCheckFive.Name = "introCheckFive";
            introCheckFive.Size = new Size(200, 26);
            introCheckFive.TabIndex = 4;
            // 
            // introCheckSix
            // 
            introCheckSix.Location = new Point(220, 59);
            introCheckSix.Name = "introCheckSix";
            introCheckSix.Size = new Size(200, 26);
            introCheckSix.TabIndex = 5;
            // 
            // introCheckSeven
            // 
            introCheckSeven.Location = new Point(430, 59);
            introCheckSeven.Name = "introCheckSeven";
            introCheckSeven.Size = new Size(200, 26);
            introCheckSeven.TabIndex = 6;
            // 
            // introCheckEight
            // 
            introCheckEight.Location = new Point(640, 59);
            introCheckEight.Name = "introCheckEight";
            introCheckEight.Size = new Size(200, 26);
            introCheckEight.TabIndex = 7;
            // 
            // footerInfoLabelA
            // 
            footerInfoLabelA.Location = new Point(320, 10);
            footerInfoLabelA.Name = "footerInfoLabelA";
            footerInfoLabelA.Size = new Size(150, 22);
            footerInfoLabelA.TabIndex = 1;
            // 
            // footerInfoLabelB
            // 
            footerInfoLabelB.Location = new Point(480, 10);
            footerInfoLabelB.Name = "footerInfoLabelB";
            footerInfoLabelB.Size = new Size(150, 22);
            footerInfoLabelB.TabIndex = 2;
            // 
            // Selleno
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1100, 720);
            Controls.Add(mainTabs);
            Name = "Selleno";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Selleno";
            Load += OnFormLoad;
            ((System.ComponentModel.ISupportInitialize)historyGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gradesGrid).EndInit();
            introGroupBox.ResumeLayout(false);
            quizResultsTabPage.ResumeLayout(false);
            quizGroupBox.ResumeLayout(false);
            quizTabPage.ResumeLayout(false);
            gradesLinksGroupBox.ResumeLayout(false);
            gradesGroupBox.ResumeLayout(false);
            linksGroupBox.ResumeLayout(false);
            feedbackPanel.ResumeLayout(false);
            feedbackTabPage.ResumeLayout(false);
            notesTabPage.ResumeLayout(false);
            chartTabPageFour.ResumeLayout(false);
            chartTabPageThree.ResumeLayout(false);
            chartTabPageTwo.ResumeLayout(false);
            chartTabPageOne.ResumeLayout(false);
            chartTabControl.ResumeLayout(false);
            chartGroupBox.ResumeLayout(false);
            reportGroupBox.ResumeLayout(false);
            reportTabPage.ResumeLayout(false);
            historyGroupBox.ResumeLayout(false);
            historyTabPage.ResumeLayout(false);
            categoryGroupBox.ResumeLayout(false);
            optionsGroupBox.ResumeLayout(false);
            answerGroupBox.ResumeLayout(false);
            reviewTabPage.ResumeLayout(false);
            practiceTabPage.ResumeLayout(false);
            dashboardTabs.ResumeLayout(false);
            resultsTabPage.ResumeLayout(false);
            introTabPage.ResumeLayout(false);
            mainTabs.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
