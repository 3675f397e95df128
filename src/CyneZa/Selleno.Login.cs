/*
 * Signs a user in against a MySQL table and ties each account to one PC through an ID kept in the
 * per-user registry, then fills the profile area and switches pages. The form-load handler styles
 * buttons, checks the network, wires subject links and builds the topic map. The tutor handlers
 * load names and details into tab pages, gated by text the loader itself writes into
 * answerComboBox. The reset link mails a fresh password and only then stores its hash. Login and
 * reset hash passwords the same way, so their stored hashes compare directly.
 */
using App.Strings;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CyneZa
{
    public partial class Selleno : Form
    {
        #region Login Button

        /// <summary>
        /// Looks the typed user name up, compares hashes, then applies the machine binding. An
        /// empty stored ID takes the current PC's ID. An equal ID loads the profile. Any other ID
        /// rejects the login. Every failure path shows a message and returns before the success
        /// message and the tab switch.
        /// </summary>
        private void OnLoginClick(object sender, EventArgs e)
        {
            // These three calls run on every click, before the input is checked, so they also run
            // when the fields are empty.
            LoadMarqueeText();
            this.RestartScrollTimer();
            LoadCurrentDetails();

            string username = userNameBox.Text.Trim();
            string password = passwordBox.Text.Trim();
            // Reading the ID here can create the registry value on a first run, even if the login
            // later fails.
            string machineId = GetMachineId();

            // The check runs on the trimmed text, so a field holding only spaces counts as empty.
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                MessageBox.Show(StringCache.CachedString381(), StringCache.CachedString67(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // A new connection is opened for each click and disposed by the using block on
                // every return path.
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    conn.Open();

                    string query = StringCache.CachedString382();

                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    {
                        // The user name goes in as a parameter; the same parameter name is reused
                        // by the update, the re-fetch and the reset lookup.
                        cmd.Parameters.AddWithValue(StringCache.CachedString76(), username);

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            // No row for that name means the account does not exist, and the
                            // method stops here.
                            if (!reader.Read())
                            {
                                MessageBox.Show(StringCache.CachedString383(), StringCache.CachedString115(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            string dbPasswordHash = reader[StringCache.CachedString384()].ToString();
                            // DBNull is turned into null so that the first-login test below
                            // catches both a missing value and an empty or blank string.
                            string dbMachineId = reader[StringCache.CachedString385()] == DBNull.Value ? null : reader[StringCache.CachedString385()].ToString();
                            // The stored hash must have exactly the format ComputeSha256Hex
                            // produces, because the comparison below is plain, case-sensitive
                            // string equality.
                            string inputHashedPassword = this.ComputeSha256Hex(password);

                            // Password check
                            if (dbPasswordHash != inputHashedPassword)
                            {
                                MessageBox.Show(StringCache.CachedString386(), StringCache.CachedString115(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // First login: allow and update MachineId
                            if (string.IsNullOrWhiteSpace(dbMachineId))
                            {
                                // MySql.Data allows only one open data reader per connection, so
                                // this reader must be closed before the update command runs on
                                // conn.
                                reader.Close();

                                string updateQuery = StringCache.CachedString387();
                                using (MySqlCommand updateCmd = new MySqlCommand(updateQuery, conn))
                                {
                                    // The ID binds the account to this PC; later logins from
                                    // another PC fail the comparison below.
                                    updateCmd.Parameters.AddWithValue(StringCache.CachedString80(), machineId);
                                    updateCmd.Parameters.AddWithValue(StringCache.CachedString76(), username);
                                    updateCmd.ExecuteNonQuery();
                                }

                                // Re-fetch user data
                                cmd.Parameters.Clear();
                                // The first reader is closed, so the original select runs again
                                // with the same user-name parameter to get a row for
                                // LoadUserProfile.
                                cmd.Parameters.AddWithValue(StringCache.CachedString76(), username);
                                using (MySqlDataReader newReader = cmd.ExecuteReader())
                                {
                                    // Read moves the new reader onto the user's row;
                                    // LoadUserProfile reads columns from the current row.
                                    newReader.Read();
                                    LoadUserProfile(newReader);
                                }
                            }
                            else if (!string.Equals(dbMachineId.Trim(), machineId.Trim(), StringComparison.OrdinalIgnoreCase))
                            {
                                // The IDs are compared trimmed and without case, so a stored
                                // "ab12cd " matches a local "AB12CD".
                                MessageBox.Show(StringCache.CachedString388(), StringCache.CachedString115(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                // The original reader is still on the user's row, because no other
                                // command ran on this path.
                                LoadUserProfile(reader);
                            }

                            // classLabel2 was just filled by LoadUserProfile, so the message shows
                            // the loaded value; page 1 of mainTabs opens after it.
                            MessageBox.Show(StringCache.CachedString389() + classLabel2.Text + StringCache.CachedString390(), StringCache.CachedString391(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mainTabs.SelectedIndex = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures from opening the connection, the queries, and image
                // decoding inside LoadUserProfile, and shows each one with its message.
                MessageBox.Show(StringCache.CachedString392() + ex.Message, StringCache.CachedString73(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a reader already on a row. It copies three columns into labels and turns an
        /// optional image column into the round picture.
        /// </summary>
        private void LoadUserProfile(MySqlDataReader reader)
        {
            classLabel2.Text = reader[StringCache.CachedString393()].ToString();
            gradeLabel.Text = reader[StringCache.CachedString394()].ToString();
            userIdLabel.Text = reader[StringCache.CachedString395()].ToString();

            if (reader[StringCache.CachedString396()] != DBNull.Value)
            {
                // Image.FromStream needs its stream open for as long as the image lives, so the
                // image is copied into a new Bitmap and both the stream and the source image can
                // be disposed.
                using (MemoryStream ms = new MemoryStream((byte[])reader[StringCache.CachedString396()]))
                using (Image img = Image.FromStream(ms))
                {
                    chartPictureBox.Image = new Bitmap(img);
                }
            }
            else
            {
                // A database NULL clears the picture box, so a picture from an earlier user does
                // not stay on screen.
                chartPictureBox.Image = null;
            }

            // The mask is applied after the image is set; the control's current size gives the
            // ellipse bounds.
            this.ApplyCircleMask(chartPictureBox);
            chartPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// Clips the control to an ellipse inscribed in its client size. The old region is released
        /// only after the new one is in place.
        /// </summary>
        private void ApplyCircleMask(PictureBox pb)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // For a 120×80 box the ellipse spans (0,0) with width 119 and height 79, so its edge
            // stays inside the last pixel row and column.
            path.AddEllipse(0, 0, pb.Width - 1, pb.Height - 1);
            Region previousRegion = pb.Region;
            pb.Region = new Region(path);
            // The old region is disposed after the replacement is assigned, so the control never
            // holds a disposed region; the path can be freed once the Region is built from it.
            previousRegion?.Dispose();
            path.Dispose();
        }


        /// <summary>
        /// Opens the AddUser form modally and disposes it when it closes; the menu handler below
        /// does the same.
        /// </summary>
        private void OnAddUserClick(object sender, EventArgs e)
        {
            using (AddUser addUserForm = new AddUser())
            {
                addUserForm.ShowDialog();
            }
        }

        private void OnAddUserMenuClick(object sender, EventArgs e)
        {
            using (AddUser addUserForm = new AddUser())
            {
                addUserForm.ShowDialog();
            }
        }

        #endregion

        /// <summary>
        /// Sets up the form once it loads. If any of seven required controls is missing, it shows a
        /// message and returns before any styling, the online check or the topic map.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // The timer is created with a one-second interval but is not started here.
            this.countdownTimer = new Timer();
            this.countdownTimer.Interval = 1000;

            // Each tab control is checked for null before its headers are hidden.
            if (this.mainTabs != null) this.HideTabHeaders(this.mainTabs);
            if (this.dashboardTabs != null) this.HideTabHeaders(this.dashboardTabs);
            if (this.chartTabControl != null) this.HideTabHeaders(this.chartTabControl);

            // The early return also skips the machine-ID label, credential loading and the
            // topicQuestions map.
            if (this.reportLabelSix == null ||
                this.notesTextTwo == null ||
                this.optionRadioOne == null ||
                this.optionRadioD == null ||
                this.optionRadioC == null ||
                this.optionRadioB == null ||
                this.optionFlowPanelOne == null)
            {
                MessageBox.Show(StringCache.CachedString397());
                return;
            }

            // Entries that are null are skipped by the loop below, so the list may name controls
            // that are not present.
            Button[] permittedButtons = new Button[]
            {
        this.skipButton, this.hintButton, this.previousButton, this.nextButton, this.submitButton, this.startButton,
        this.registerButton, this.loginButton, this.exitButton, this.feedbackCloseButton, this.feedbackCancelButton, this.feedbackSendButton,
        this.clearButton, this.loadButton, this.saveButton, this.nextPageButton, this.notesSaveButton, this.backButton,
        this.viewHistoryButton, this.footerButton, this.startExamButton, this.gradesButton, this.introResetButton, this.startGradeExamButton,
        this.gradesExportButton, this.resultsButton, this.quizResumeButton, this.notesLoadButton, this.feedbackResetButton, this.quizStartButton,
        this.quizPauseButton, this.quizStopButton, this.optionButtonA, this.optionButtonB, this.optionButtonC, this.optionButtonD,
        this.optionButtonE, this.optionButtonF, this.optionButtonG, this.optionButtonH, this.subjectButtonOne, this.subjectButtonTwo,
        this.subjectButtonThree, this.subjectButtonFour
            };

            foreach (Button btn in permittedButtons)
            {
                if (btn != null) StyleButton(btn);
            }

            // The label shows the same ID that OnLoginClick sends for the machine check.
            this.machineIdLabel.Text = GetMachineId();
            // The ping runs on the UI thread and can hold the load for up to three seconds; saved
            // credentials are loaded only when it succeeds.
            if (IsOnline())
            {
                this.onlineStatusLabel.Visible = true;
                this.onlineStatusLabel.Text = StringCache.CachedString56();
                this.onlineStatusLabel.ForeColor = Color.Green;
                this.LoadSavedCredentials();
            }
            else
            {
                this.onlineStatusLabel.Visible = true;
                this.onlineStatusLabel.Text = StringCache.CachedString57();
                this.onlineStatusLabel.ForeColor = Color.Red;
                // After the offline warning the load goes on, so the form opens without the
                // credentials.
                MessageBox.Show(StringCache.CachedString58(), StringCache.CachedString59(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.infoTextBox.Text = defaultTitle;

            this.FormatInfoText();

            Label[] subjectLinks = new Label[]
            {
        this.resourceLinkEight, this.resourceLinkSix, this.resourceLinkFour, this.resourceLinkTwo, this.resourceLinkSeven,
        this.resourceLinkFive, this.resourceLinkThree, this.resourceLinkOne
            };

            foreach (Label lbl in subjectLinks)
            {
                if (lbl != null)
                {
                    // Each non-null label sends its own trimmed text to SearchRecords through
                    // OnLabelClick.
                    lbl.Click += OnLabelClick;
                }
            }


            // A Dictionary collection initializer throws ArgumentException on a repeated key, so
            // these fifteen cached keys must all differ or the load fails at this point.
            this.topicQuestions = new Dictionary<string, string[]>(){
                { StringCache.CachedString398(), this.topicValuesOne },
                { StringCache.CachedString399(), this.topicValuesTwo },
                { StringCache.CachedString400(), this.topicValuesThree },
                { StringCache.CachedString401(), this.topicValuesFour },
                { StringCache.CachedString402(), this.topicValuesFive },
                { StringCache.CachedString403(), this.topicValuesSix },
                { StringCache.CachedString404(), this.topicValuesSeven },
                { StringCache.CachedString405(), this.topicValuesEight },
                { StringCache.CachedString406(), this.topicValuesNine },
                { StringCache.CachedString407(), this.topicValuesTen },
                { StringCache.CachedString408(), this.topicValuesEleven },
                { StringCache.CachedString409(), this.topicValuesTwelve },
                { StringCache.CachedString410(), this.topicValuesThirteen },
                { StringCache.CachedString411(), this.topicValuesFourteen },
                { StringCache.CachedString273(), this.topicValuesFifteen }
            };
        }


        private void LayoutRadioButton(RadioButton radioButton, int x, int y)
        {
        }




        /// <summary>
        /// Ignores senders that are not Labels and searches on the label's trimmed text.
        /// </summary>
        private void OnLabelClick(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            if (lbl == null) return;

            string subject = lbl.Text.Trim();

            SearchRecords(subject);
        }

        /// <summary>
        /// Sends one ICMP echo to a cached host and reports success only for an IPStatus.Success
        /// reply.
        /// </summary>
        private bool IsOnline()
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // 3000 is the timeout in milliseconds for this single echo.
                    PingReply reply = ping.Send(StringCache.CachedString60(), 3000);
                    return reply.Status == IPStatus.Success;
                }
            }
            catch
            {
                // Exceptions such as a failed name lookup or a blocked ping count as offline.
                return false;
            }
        }

        #region UVI Generator

        /// <summary>
        /// Returns the ID from the registry when it is there. Otherwise it builds one from adapter
        /// addresses or the machine name, stores it, and returns it.
        /// </summary>
        private string GetMachineId()
        {
            // Try to read stored UVI (stays same forever for this PC)
            string storedMachineId = ReadMachineId();
            if (!string.IsNullOrEmpty(storedMachineId))
            {
                return storedMachineId; // Always use existing UVI once generated
            }

            // Generate only if it doesn't exist
            string macAddresses = GetMacAddresses();
            if (string.IsNullOrEmpty(macAddresses))
            {
                macAddresses = Environment.MachineName; // fallback
            }

            // The hash is deterministic, so if the registry value is deleted, the same adapters in
            // the same order produce the same ID again.
            string machineId = this.ComputeShortHash(macAddresses);

            // Store it permanently
            SaveMachineId(machineId);

            return machineId;
        }

        /// <summary>
        /// Joins the physical addresses of Ethernet and Wi-Fi adapters, with no separator, in the
        /// order the system lists them.
        /// </summary>
        private string GetMacAddresses()
        {
            var macAddr = new StringBuilder();

            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Only include physical Ethernet or Wi-Fi adapters
                if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                    networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                {
                    // PhysicalAddress.ToString gives the bytes as hex digits with no separators;
                    // adapters with an empty address add nothing.
                    string mac = networkInterface.GetPhysicalAddress()?.ToString();
                    if (!string.IsNullOrEmpty(mac))
                    {
                        macAddr.Append(mac);
                    }
                }
            }

            // The result is an empty string when no adapter qualifies; GetMachineId then uses the
            // machine name.
            return macAddr.ToString();
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-256, formats each of the 32 bytes with a cached format
        /// string, and keeps the first 16 characters.
        /// </summary>
        private string ComputeShortHash(string input)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                byte[] hash = sha256.ComputeHash(bytes);
                StringBuilder sb = new StringBuilder();

                foreach (byte b in hash)
                {
                    sb.Append(b.ToString(StringCache.CachedString61()));
                }

                // Shorten for friendlier display
                return sb.ToString().Substring(0, 16);
            }
        }

        /// <summary>
        /// CreateSubKey under HKEY_CURRENT_USER opens the key if it exists or creates it, so saving
        /// also works on a first run.
        /// </summary>
        private void SaveMachineId(string machineId)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringCache.CachedString62()))
            {
                key.SetValue(StringCache.CachedString63(), machineId);
            }
        }

        /// <summary>
        /// Returns null when the key or the value is missing; GetMachineId treats null and empty
        /// alike.
        /// </summary>
        private string ReadMachineId()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StringCache.CachedString62()))
            {
                return key?.GetValue(StringCache.CachedString63())?.ToString();
            }
        }

        /// <summary>
        /// Fills the mail address and mail password boxes from the first row of a query on the
        /// server database, and masks the password.
        /// </summary>
        private void LoadSavedCredentials()
        {
            try
            {
                // This connection string comes from StringCache, not from the connectionString
                // field the login uses.
                using (MySqlConnection connection = new MySqlConnection(StringCache.ServerConnectionString()))
                {
                    connection.Open();

                    string updateQuery = StringCache.CachedString95();

                    using (MySqlCommand cmd = new MySqlCommand(updateQuery, connection))
                    {
                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is read; if there are no rows, both boxes keep
                            // their current text.
                            if (reader.Read())
                            {
                                emailBox.Text = reader[StringCache.CachedString96()]?.ToString() ?? StringCache.CachedString69();
                                mailPasswordBox.Text = reader[StringCache.CachedString97()]?.ToString() ?? StringCache.CachedString69();
                                mailPasswordBox.UseSystemPasswordChar = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and do not stop the form from loading.
                MessageBox.Show(StringCache.CachedString114() + ex.Message, StringCache.CachedString115(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion


        /// <summary>
        /// Applies a flat blue look with white bold text and adds hover handlers. Each call adds
        /// new handlers, so the blues below must stay in step with the base colour.
        /// </summary>
        private void StyleButton(Button button)
        {
            // Set default colors
            button.BackColor = Color.FromArgb(0, 122, 204);       // Normal Blue
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.Font = new Font(StringCache.ButtonFontName(), 10, FontStyle.Bold);
            button.ForeColor = Color.White;

            // Hover highlight
            button.MouseEnter += (s, e) =>
            {
                // A darker blue shows while the pointer is over the button.
                button.BackColor = Color.FromArgb(0, 90, 158);
            };

            // Mouse leave reset
            button.MouseLeave += (s, e) =>
            {
                // This colour must equal the base colour set at the top, or the button will not
                // return to its first look.
                button.BackColor = Color.FromArgb(0, 122, 204);    // Back to normal
            };
        }
        private void OnPlaceholderClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds itemBox from the topic array that matches the category and selects the first
        /// entry, with the change handler detached during the rebuild.
        /// </summary>
        private void PopulateComboBox(string category)
        {
            // Detaching first keeps Clear and the SelectedIndex assignment from raising
            // OnComboSelectionChanged; the -=/+= pair leaves the subscription count unchanged
            // across calls.
            this.itemBox.SelectedIndexChanged -= this.OnComboSelectionChanged;

            this.itemBox.Items.Clear();

            // Plain ordinal equality on each cached name in turn; a category that matches none
            // leaves itemBox empty and nothing selected.
            if (category == StringCache.CachedString265())
            {
                this.itemBox.Items.AddRange(this.topicValuesOne);
            }
            else if (category == StringCache.CachedString272())
            {
                this.itemBox.Items.AddRange(this.topicValuesTwo);
            }
            else if (category == StringCache.CachedString279())
            {
                this.itemBox.Items.AddRange(this.topicValuesThree);
            }
            else if (category == StringCache.CachedString299())
            {
                this.itemBox.Items.AddRange(this.topicValuesSix);
            }
            else if (category == StringCache.CachedString286())
            {
                this.itemBox.Items.AddRange(this.topicValuesFour);
            }
            else if (category == StringCache.CachedString293())
            {
                this.itemBox.Items.AddRange(this.topicValuesFive);
            }
            else if (category == StringCache.CachedString343())
            {
                this.itemBox.Items.AddRange(this.topicValuesTwelve);
            }
            else if (category == StringCache.CachedString320())
            {
                this.itemBox.Items.AddRange(this.topicValuesNine);
            }
            else if (category == StringCache.CachedString306())
            {
                this.itemBox.Items.AddRange(this.topicValuesSeven);
            }
            else if (category == StringCache.CachedString313())
            {
                this.itemBox.Items.AddRange(this.topicValuesEight);
            }
            else if (category == StringCache.CachedString328())
            {
                this.itemBox.Items.AddRange(this.topicValuesTen);
            }
            else if (category == StringCache.CachedString336())
            {
                this.itemBox.Items.AddRange(this.topicValuesEleven);
            }
            else if (category == StringCache.CachedString351())
            {
                this.itemBox.Items.AddRange(this.topicValuesThirteen);
            }
            else if (category == StringCache.CachedString359())
            {
                this.itemBox.Items.AddRange(this.topicValuesFourteen);
            }
            else if (category == StringCache.CachedString367())
            {
                this.itemBox.Items.AddRange(this.topicValuesFifteen);
            }

            // Index 0 is set only when items exist, because setting it on an empty list throws.
            if (this.itemBox.Items.Count > 0)
            {
                this.itemBox.SelectedIndex = 0;
            }

            this.itemBox.SelectedIndexChanged += this.OnComboSelectionChanged;
        }

        private void OnComboSelectionChanged(object sender, EventArgs e) { }


        /// <summary>
        /// Ignores an empty selection and passes the trimmed text of the chosen category on.
        /// </summary>
        private void OnCategorySelected(object sender, EventArgs e)
        {
            if (this.categoryComboBox.SelectedItem == null) return;

            string selectedCategory = this.categoryComboBox.SelectedItem.ToString().Trim();

            this.PopulateComboBox(selectedCategory);
        }


        private void OnNoOpEvent(object sender, EventArgs e)
        {
        }

        #region Tuition Generator

        /// <summary>
        /// Copies exitButton's caption into the status label and shows the first dashboard page.
        /// </summary>
        private void OnCopyNameSelected(object sender, EventArgs e)
        {
            this.statusLabel.Text = this.exitButton.Text;
            this.dashboardTabs.SelectedIndex = 0;
        }


        /// <summary>
        /// Reloads the tutor names first, then copies hintButton's caption into the status label
        /// and shows dashboard page 1.
        /// </summary>
        private void OnRefreshAndCopy(object sender, EventArgs e)
        {
            LoadTutorList();

            this.statusLabel.Text = this.hintButton.Text;
            this.dashboardTabs.SelectedIndex = 1;
        }


        /// <summary>
        /// Fills notesComboBox with the distinct trimmed names from a query and locks
        /// answerComboBox. Query errors are shown in a message, and the combo may then be empty.
        /// </summary>
        private void LoadTutorList()
        {
            try
            {
                // The text written here is the gate LoadSelectedTutorDetails checks, so the
                // details only load after this method has run.
                this.answerComboBox.Text = StringCache.CachedString412();
                this.answerComboBox.Enabled = false;

                this.notesComboBox.Items.Clear();

                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    conn.Open();

                    string query = StringCache.CachedString413();

                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string name = reader[StringCache.CachedString414()].ToString().Trim();

                            // Duplicates are dropped by exact string match after trimming, so rows
                            // "Ann ", "Ann" and "ann" give the items "Ann" and "ann".
                            if (!notesComboBox.Items.Contains(name))
                            {
                                this.notesComboBox.Items.Add(name);
                            }
                        }
                    }
                }

                // The first name is selected so that LoadSelectedTutorDetails has a selection;
                // with no names an information message is shown.
                if (this.notesComboBox.Items.Count > 0)
                {
                    this.notesComboBox.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(StringCache.CachedString415(), StringCache.CachedString416(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringCache.CachedString417() + ex.Message, StringCache.CachedString73(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnUnusedClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the footer text, then mirrors eight labels onto eight checkboxes, checks the
        /// first one shown, loads tutor details and shows dashboard page 3.
        /// </summary>
        private void OnSelectQuestionClick(object sender, EventArgs e)
        {
            this.WriteRules();

            // The method stops when the footer holds either cached value or is blank, before any
            // checkbox or page changes.
            if (this.footerLabelE.Text == StringCache.CachedString418() ||
                this.footerLabelE.Text == StringCache.CachedString113() ||
                string.IsNullOrWhiteSpace(this.footerLabelE.Text)
              )
            {
                MessageBox.Show(StringCache.CachedString419(), StringCache.CachedString420(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.examLabel.Text = this.answerComboBox.Text;

            // The two arrays pair up by index: introCheckEight goes with fullNameLabel,
            // introCheckSeven with addressLabel, and so on. Both must keep eight entries in
            // matching order.
            CheckBox[] checkBoxes = new CheckBox[] { this.introCheckEight, this.introCheckSeven, this.introCheckSix, this.introCheckFive, this.introCheckFour, this.introCheckThree, this.introCheckTwo, this.introCheckOne };
            Label[] labels = new Label[] { this.fullNameLabel, this.addressLabel, this.item3Label, this.emailLabel, this.birthDateLabel, this.genderLabel, this.idNumberLabel, this.item8Label };

            for (int i = 0; i < checkBoxes.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(labels[i].Text))
                {
                    checkBoxes[i].Visible = false;
                    // Hidden boxes are also unchecked; boxes left visible keep whatever checked
                    // state they already had.
                    checkBoxes[i].Checked = false;
                }
                else
                {
                    checkBoxes[i].Text = labels[i].Text;
                    checkBoxes[i].Visible = true;
                }
            }

            // If the first two labels are blank and the third has text, introCheckSix is the first
            // box shown and becomes checked.
            CheckBox firstCheckbox = checkBoxes.FirstOrDefault(cb => cb.Visible);
            if (firstCheckbox != null)
            {
                firstCheckbox.Checked = true;
            }
            this.statusLabel.Text = this.nextButton.Text;

            this.LoadSelectedTutorDetails();
            this.dashboardTabs.SelectedIndex = 3;
        }

        /// <summary>
        /// Runs only while answerComboBox still holds the text set by LoadTutorList. It queries the
        /// selected tutor, shows all returned rows in gradesGrid and copies the first row into five
        /// labels.
        /// </summary>
        private void LoadSelectedTutorDetails()
        {
            try
            {
                if (this.answerComboBox.Text.Trim() != StringCache.CachedString412()) return;
                if (this.notesComboBox.SelectedItem == null)
                {
                    MessageBox.Show(StringCache.CachedString421(), StringCache.CachedString422(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string tutorName = this.notesComboBox.SelectedItem.ToString();

                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    conn.Open();

                    string query = StringCache.CachedString423();
                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    {
                        // The selected name is sent as a parameter, exactly as it appears in the
                        // combo.
                        cmd.Parameters.AddWithValue(StringCache.CachedString424(), tutorName);

                        MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // The grid shows every returned row, while the detail labels below use
                        // only row 0.
                        this.gradesGrid.DataSource = dt;

                        if (dt.Rows.Count > 0)
                        {
                            DataRow row = dt.Rows[0];

                            // A database NULL becomes DBNull.Value, whose ToString is an empty
                            // string, so the label is blanked rather than given the fallback.
                            this.detailIdLabel.Text = row[StringCache.CachedString425()]?.ToString() ?? StringCache.CachedString69();
                            this.detailNameLabel.Text = row[StringCache.CachedString414()]?.ToString() ?? StringCache.CachedString69();
                            this.detailDateLabel.Text = row[StringCache.CachedString426()]?.ToString() ?? StringCache.CachedString69();
                            this.detailRoomLabel.Text = row[StringCache.CachedString427()]?.ToString() ?? StringCache.CachedString69();
                            this.detailStatusLabel.Text = row[StringCache.CachedString428()]?.ToString() ?? StringCache.CachedString69();
                        }
                        else
                        {
                            // With no rows, all five labels get the same cached fallback text.
                            this.detailIdLabel.Text = StringCache.CachedString69();
                            this.detailNameLabel.Text = StringCache.CachedString69();
                            this.detailDateLabel.Text = StringCache.CachedString69();
                            this.detailRoomLabel.Text = StringCache.CachedString69();
                            this.detailStatusLabel.Text = StringCache.CachedString69();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringCache.CachedString429() + ex.Message, StringCache.CachedString73(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void OnEmptyHandler(object sender, EventArgs e)
        {
        }
        #endregion


        #region Forget Password

        /// <summary>
        /// Each of the four subject handlers copies its button's caption into a label and shows the
        /// matching chartTabControl page, 0 to 3.
        /// </summary>
        private void ShowFirstSubjectPage(object sender, EventArgs e)
        {
            this.reportLabelSeven.Text = this.subjectButtonOne.Text;
            this.chartTabControl.SelectedIndex = 0;
        }

        private void ShowSecondSubjectPage(object sender, EventArgs e)
        {
            this.optionLabelI.Text = this.subjectButtonTwo.Text;
            this.chartTabControl.SelectedIndex = 1;
        }

        private void ShowThirdSubjectPage(object sender, EventArgs e)
        {
            this.optionLabelP.Text = this.subjectButtonThree.Text;
            this.chartTabControl.SelectedIndex = 2;
        }

        private void ShowFourthSubjectPage(object sender, EventArgs e)
        {
            this.optionLabelV.Text = this.subjectButtonFour.Text;
            this.chartTabControl.SelectedIndex = 3;
        }

        /// <summary>
        /// After confirmation, checks that the account exists, reads SMTP credentials, and mails a
        /// new eight-character password. Its hash is stored only after the mail is sent.
        /// </summary>
        private void OnResetPasswordLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The user-name box is used as both the lookup key and the recipient address, so the
            // name must be a mail address for the mail to arrive.
            string email = this.userNameBox.Text.Trim();

            if (string.IsNullOrEmpty(email))
            {
                MessageBox.Show(StringCache.CachedString430(), StringCache.CachedString431(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Any answer other than Yes stops the method before any database work.
            if (MessageBox.Show(StringCache.CachedString432(), StringCache.CachedString433(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    conn.Open();

                    string query = StringCache.CachedString434();
                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue(StringCache.CachedString76(), email);

                        // ExecuteScalar returns null when no row matches the name, which is the
                        // case rejected here.
                        object passwordHash = cmd.ExecuteScalar();

                        if (passwordHash == null)
                        {
                            MessageBox.Show(StringCache.CachedString435(), StringCache.CachedString73(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The new password is hashed with the same function the login uses, so it
                        // will compare equal on the next sign-in.
                        string newPassword = this.GenerateRandomString(8);
                        string newPasswordHash = this.ComputeSha256Hex(newPassword);

                        // If the server query returns no row, these cached defaults go to
                        // SendPasswordEmail, whose failure stops the reset.
                        string smtpEmail = StringCache.CachedString69();
                        string smtpPassword = StringCache.CachedString69();

                        // A second connection reads the mail settings while conn stays open for
                        // the later update.
                        using (MySqlConnection serverConn = new MySqlConnection(serverConnectionString))
                        {
                            serverConn.Open();
                            string emailQuery = StringCache.CachedString95();

                            using (MySqlCommand emailCmd = new MySqlCommand(emailQuery, serverConn))
                            using (MySqlDataReader reader = emailCmd.ExecuteReader())
                            {
                                if (reader.Read())
                                {
                                    smtpEmail = reader[StringCache.CachedString96()].ToString();
                                    smtpPassword = reader[StringCache.CachedString97()].ToString();
                                }
                            }
                        }

                        // The new password is stored only once the mail that carries it has gone
                        // out, so a failed mail leaves the old one in force.
                        if (!this.SendPasswordEmail(smtpEmail, smtpPassword, email, email, newPassword))
                        {
                            return;
                        }

                        // The update runs on the outer connection; ExecuteScalar left no reader
                        // open on it.
                        string updateQuery = StringCache.CachedString436();
                        using (MySqlCommand updateCmd = new MySqlCommand(updateQuery, conn))
                        {
                            updateCmd.Parameters.AddWithValue(StringCache.CachedString437(), newPasswordHash);
                            updateCmd.Parameters.AddWithValue(StringCache.CachedString76(), email);
                            updateCmd.ExecuteNonQuery();
                        }

                        MessageBox.Show(StringCache.CachedString438(), StringCache.CachedString99(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database error is shown with its raw message; a failure before the update
                // leaves the old password in force.
                MessageBox.Show(ex.Message, StringCache.CachedString73(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a plain-text mail with the receiver and the new password and sends it over SMTP.
        /// It returns false after showing a message on any failure, and true only once Send has
        /// returned.
        /// </summary>
        private bool SendPasswordEmail(string fromEmail, string fromPassword, string toEmail, string receiverEmail, string newPassword)
        {
            try
            {
                string subjectLine = StringCache.CachedString439();
                string body = StringCache.CachedString440()
                              + StringCache.CachedString441()
                              + receiverEmail
                              + StringCache.CachedString442()
                              + newPassword
                              + StringCache.CachedString443();

                // Port 587 with EnableSsl makes SmtpClient upgrade the connection with STARTTLS
                // before it logs in with the given credentials.
                using (SmtpClient smtp = new SmtpClient(StringCache.CachedString101(), 587))
                {
                    smtp.Credentials = new NetworkCredential(fromEmail, fromPassword);
                    smtp.EnableSsl = true;

                    using (MailMessage mail = new MailMessage())
                    {
                        // A malformed sender or recipient address throws a FormatException here or
                        // at To.Add; the catch below turns it into a false result.
                        mail.From = new MailAddress(fromEmail, StringCache.CachedString444());
                        mail.To.Add(toEmail);
                        mail.Subject = subjectLine;
                        mail.Body = body;
                        mail.IsBodyHtml = false;

                        smtp.Send(mail);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringCache.CachedString445() + ex.Message, StringCache.CachedString112(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-256 and returns the digest as text. The login path
        /// passes the trimmed password, so leading and trailing spaces never reach the hash.
        /// </summary>
        private string ComputeSha256Hex(string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(password);
                // The 32-byte digest becomes a 95-character string from BitConverter.ToString (64
                // uppercase digits plus 31 hyphens) before the Replace below.
                byte[] hash = sha256.ComputeHash(bytes);
                return BitConverter.ToString(hash).Replace(StringCache.CachedString113(), StringCache.CachedString69()); // return hex string
            }
        }

        #endregion
    }

}
