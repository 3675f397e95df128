/*
 * Scores exam sessions, saves one result row to MySQL after a duplicate check, prints a report
 * card or class report through print preview, and lists stored records in dialogs with photos and
 * masked emails. Each database method opens its own connection, runs one parameterized command
 * whose SQL text comes from StringCache, then either fills a DataTable or executes directly. The
 * methods share the form's labels, sessions, timer fields and connectionString. A one-second
 * WinForms timer counts down a demo time limit and, on expiry, submits the exam only if
 * examStarted is still false. A key override stops keyboard tab switching, and a helper emails a
 * result over SMTP using credentials typed into the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using App.Strings;

namespace CyneZa
{
	public partial class Selleno : Form
	{
		/// <summary>
		/// Sums the score column only over questions the user answered, matching row index i to
		/// UserAnswers key i. For example, three rows with column values 1, 1 and 0 and answers
		/// stored for keys 0 and 2 give 1. It returns 0 when there is no session or question table.
		/// </summary>
		int CalculateScore()
		{
			if (currentSession == null || currentSession.Questions == null)
				return 0;

			int score = 0;
			for (int i = 0; i < currentSession.Questions.Rows.Count; i++)
			{
				// Only the presence of the key matters here; the stored answer value is discarded.
				if (currentSession.UserAnswers.TryGetValue(i, out _))
				{
					score += Convert.ToInt32(currentSession.Questions.Rows[i][StringCache.CachedString669()]);
				}
			}
			return score;
		}

		//Checks that the exam was not saved before, then scores it and saves the result
		void SaveExamResult()
		{
			// The tab switch and the re-enabled start buttons happen before any database work, so
			// they take effect even when the duplicate check stops the save.
			mainTabs.SelectedIndex = 1;
			startExamButton.Enabled = true;
			startGradeExamButton.Enabled = true;
			quizStartButton.Enabled = true;

			string firstName = userIdLabel.Text.Trim();
			string className = classLabel2.Text.Trim();
			string grade = gradeLabel.Text.Trim();
			string exam = examLabel.Text.Trim();
			string detailDate = detailDateLabel.Text.Trim();
			string detailName = detailNameLabel.Text.Trim();

			// The duplicate check and the insert share this one connection and run in that order.
			using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
			{
				conn.Open();

				using (var dupCheck = new MySql.Data.MySqlClient.MySqlCommand(StringCache.CachedString670(), conn))
				{
					dupCheck.Parameters.AddWithValue(StringCache.UserParameter(), firstName);
					dupCheck.Parameters.AddWithValue(StringCache.CachedString448(), exam);
					dupCheck.Parameters.AddWithValue(StringCache.CachedString424(), detailName);
					dupCheck.Parameters.AddWithValue(StringCache.CachedString671(), detailDate);

					// ExecuteScalar returns the first column of the first row, which this code
					// reads as a count of matching saved results for the same user, exam, detail
					// name and date.
					int exists = Convert.ToInt32(dupCheck.ExecuteScalar());
					if (exists > 0)
					{
						MessageBox.Show(StringCache.CachedString672(),
									StringCache.CachedString673(),
									MessageBoxButtons.OK, MessageBoxIcon.Information);
						// Returning here skips scoring and the insert, so an existing result is
						// never overwritten or duplicated.
						return;
					}
				}

				string scoreText = StringCache.DefaultText();
				int finalScore = 0,
					totalPossible = 0;
				// The combined exam sums the four sessions, skipping null ones. E.g. scores of 3
				// and 5 give a finalScore of 8 and two labels joined into scoreText.
				if (exam == StringCache.CachedString674())
				{
					// Each session is paired with the text of its subject button, which becomes
					// that session's label in scoreText.
					var examTuples = new[]
					{
						(session: firstSession,
						label: subjectButtonOne.Text),
						(session: secondSession,
						label: subjectButtonTwo.Text),
						(session: thirdSession,
						label: subjectButtonThree.Text),
						(session: fourthSession,
						label: subjectButtonFour.Text)
					};

					var examLabels = new List<string>();

					foreach (var examTuple in examTuples)
					{
						ExamSession session = examTuple.session;
						string label = examTuple.label;

						// The null-conditional check skips sessions that were never created as
						// well as sessions without a question table.
						if (session?.Questions != null)
						{
							int score = 0;
							foreach (DataRow row in session.Questions.Rows)
							{
								// Rows are counted only when the score column exists and holds a
								// value, so a missing column or a DBNull cell adds nothing rather
								// than throwing.
								if (row.Table.Columns.Contains(StringCache.CachedString669()) &&
									row[StringCache.CachedString669()] != DBNull.Value)
								{
									score += Convert.ToInt32(row[StringCache.CachedString669()]);
								}
							}
							examLabels.Add($"{label}{StringCache.CachedString675()}{score}");
							finalScore += score;
							// totalPossible counts one point per question row, whether or not that
							// row contributed to the score.
							totalPossible += session.Questions.Rows.Count;
						}
					}

					scoreText = string.Join(StringCache.CachedString676(), examLabels);
				}
				else
				{
					// Single score
					int score = 0;
					// This branch expects firstSession and its Questions to be set.
					foreach (DataRow row in firstSession.Questions.Rows)
					{
						if (row.Table.Columns.Contains(StringCache.CachedString669()) &&
							row[StringCache.CachedString669()] != DBNull.Value)
						{
							score += Convert.ToInt32(row[StringCache.CachedString669()]);
						}
					}

					// The single-exam scoreText always uses the first subject button's text as its
					// label.
					scoreText = $"{subjectButtonOne.Text}{StringCache.CachedString675()}{score}";
					finalScore = score;
					totalPossible = firstSession.Questions.Rows.Count;
				}

				// The insert stores both the readable per-subject scoreText and the numeric
				// finalScore, stamped with the local time at save.
				using (var cmdSave = new MySql.Data.MySqlClient.MySqlCommand(StringCache.CachedString677(), conn))
				{
					cmdSave.Parameters.AddWithValue(StringCache.UserParameter(), firstName);
					cmdSave.Parameters.AddWithValue(StringCache.CachedString678(), className);
					cmdSave.Parameters.AddWithValue(StringCache.GradeParameter(), grade);
					cmdSave.Parameters.AddWithValue(StringCache.CachedString448(), exam);
					cmdSave.Parameters.AddWithValue(StringCache.CachedString679(), detailDate);
					cmdSave.Parameters.AddWithValue(StringCache.CachedString424(), detailName);
					cmdSave.Parameters.AddWithValue(StringCache.CachedString680(), scoreText);
					cmdSave.Parameters.AddWithValue(StringCache.CachedString681(), finalScore);
					cmdSave.Parameters.AddWithValue(StringCache.CachedString682(), DateTime.Now);
					cmdSave.ExecuteNonQuery();
				}
			}
			// This confirmation is reached only after the insert completes; a duplicate returns
			// earlier and a database failure throws past it.
			MessageBox.Show(StringCache.CachedString683());
		}

		void ConfirmReturnToStart(object sender, EventArgs e)
		{
			// Only an explicit Yes moves back to the first tab; closing or answering No leaves the
			// current tab in place.
			DialogResult result = MessageBox.Show(StringCache.CachedString684(), StringCache.CachedString685(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				mainTabs.SelectedIndex = 0;
			}
		}


		//Disables specified commands/actions we don't want users performing
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning true marks the key as handled, so the form swallows Left and Right before
			// default processing.
			if (keyData == Keys.Left || keyData == Keys.Right)
			{
				return true; // block default processing
			}
			// Ctrl+Tab, Ctrl+Shift+Tab, Ctrl+PageUp and Ctrl+PageDown are the TabControl shortcuts
			// for changing tabs, so blocking them keeps navigation under the buttons' control.
			if (keyData == (Keys.Control | Keys.Tab) || keyData == (Keys.Control | Keys.Shift | Keys.Tab))
			{
				return true; //blocks ctrl+Tab and ctrl+shift+Tab
			}
			if (keyData == (Keys.Control | Keys.PageUp) || keyData == (Keys.Control | Keys.PageDown))
			{
				return true; //blocks ctrl+PageUp and ctrl+PageDown
			}
			// Every other key continues through normal WinForms command-key handling.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void PrintReportCard(object sender, EventArgs e)
		{
			// The printer keeps a reference back to this form through owner, presumably so its
			// page handler can read form data.
			CertificatePrinter printTemplate = new CertificatePrinter();
			printTemplate.owner = this;

			// An empty user id label stops before any database call.
			if (string.IsNullOrEmpty(userIdLabel.Text.Trim()))
			{
				MessageBox.Show(StringCache.CachedString686());
				return;
			}
			DataTable dt = new DataTable();
			using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
			{
				conn.Open();

				using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(StringCache.CachedString687(), conn))
				{
					cmd.Parameters.AddWithValue(StringCache.UserParameter(), userIdLabel.Text.Trim());

					var adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
					adapter.Fill(dt);
				}
			}
			// If no data is retrieved back from the Database
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(StringCache.CachedString688());
				return;
			}

			// Only the first returned row is printed, even if the query yields several.
			printTemplate.row = dt.Rows[0];

			PrintDocument pd = new PrintDocument();
			pd.DefaultPageSettings.Landscape = false;
			// The preview dialog raises PrintPage to render pages, so the handler and row must be
			// set before ShowDialog.
			pd.PrintPage += printTemplate.OnPrintCertificatePage;

			PrintPreviewDialog ppd = new PrintPreviewDialog
			{
				Document = pd,
				WindowState = FormWindowState.Maximized
			};
			// ShowDialog blocks until the preview closes, which is why disposing the dialog and
			// document right after is possible.
			ppd.ShowDialog();
			ppd.Dispose();
			pd.Dispose();
		}


		private void PrintClassReport(object sender, EventArgs e)
		{
			ClassPrintContext printContext = new ClassPrintContext();
			printContext.owner = this;

			// SelectedItem is null when nothing is chosen; the null-conditional turns that into
			// null, which the emptiness check then rejects.
			string selectedExam = quizComboBox.SelectedItem?.ToString();
			if (string.IsNullOrEmpty(selectedExam))
			{
				MessageBox.Show(StringCache.CachedString689());
				return;
			}

			printContext.resultsTable = new DataTable();
			using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
			{
				conn.Open();
				using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(StringCache.CachedString690(), conn))
				{
					cmd.Parameters.AddWithValue(StringCache.CachedString424(), selectedExam);
					var adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
					adapter.Fill(printContext.resultsTable);
				}
			}
			// An empty result table ends here with a message instead of opening a blank preview.
			if (printContext.resultsTable.Rows.Count == 0)
			{
				MessageBox.Show(StringCache.CachedString691());
				return;
			}

			PrintDocument pd = new PrintDocument();
			pd.DefaultPageSettings.Landscape = false;
			// The class report prints from resultsTable, which must be filled before the preview
			// starts raising PrintPage.
			pd.PrintPage += printContext.OnPrintResultsPage;

			PrintPreviewDialog ppd = new PrintPreviewDialog
			{
				Document = pd,
				WindowState = FormWindowState.Maximized
			};
			ppd.ShowDialog();
		}

		private int MeasureTextWidth(Graphics graphics, Font font, string text)
		{
			// The measured width is truncated to an int before 10 pixels of padding are added, so
			// 42.7 gives 52.
			return (int)graphics.MeasureString(text, font).Width + 10;
		}

		private string MaskEmailAddress(string email)
		{
			try
			{
				int at = email.IndexOf('@');
				// An @ at index 0, 1 or 2 leaves too little to keep two visible characters, so a
				// fixed prefix replaces the whole local part. A missing @ gives -1, and the
				// Substring call then throws into the catch.
				if (at <= 2)
				{
					return StringCache.CachedString692() + email.Substring(at);
				}
				return email.Substring(0, 2) + new string('*', at - 2) + email.Substring(at);
			}
			catch
			{
				// Any failure, including a null email or one without @, yields a fixed replacement
				// text instead of an exception.
				return StringCache.CachedString693();
			}
		}

		private void ShowStudentRecords(object sender, EventArgs e)
		{
			string selectedTestee = detailNameLabel.Text.Trim();
			if (string.IsNullOrEmpty(selectedTestee))
			{
				MessageBox.Show(StringCache.CachedString694(), StringCache.CachedString416(), MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			DataTable dt = new DataTable();
			using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
			{
				conn.Open();
				using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(StringCache.CachedString695(), conn))
				{
					cmd.Parameters.AddWithValue(StringCache.CachedString424(), selectedTestee);
					var adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
					adapter.Fill(dt);
				}
			}
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(StringCache.CachedString696(), StringCache.CachedString416(), MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Each call builds a new modal window that shows the query's rows; nothing from it is
			// kept after it closes.
			var resultForm = new Form
			{
				Text = StringCache.CachedString697() + selectedTestee,
				Width = 1000,
				Height = 600,
				StartPosition = FormStartPosition.CenterScreen
			};

			var listView = new ListView
			{
				Dock = DockStyle.Fill,
				View = View.Details,
				FullRowSelect = true,
				GridLines = true
			};
			listView.Columns.Add(StringCache.CachedString698(), 50);
			listView.Columns.Add(StringCache.CachedString699(), 60);
			listView.Columns.Add(StringCache.CachedString700(), 200);
			listView.Columns.Add(StringCache.CachedString395(), 200);
			listView.Columns.Add(StringCache.CachedString669(), 80);
			listView.Columns.Add(StringCache.CachedString701(), 150);
			listView.Columns.Add(StringCache.CachedString702(), 100);
			listView.Columns.Add(StringCache.CachedString703(), 120);

			// Photos are scaled into 50 by 50 slots in the list's small-image list.
			var images = new ImageList
			{
				ImageSize = new Size(50, 50),
				ColorDepth = ColorDepth.Depth32Bit
			};
			listView.SmallImageList = images;

			int index = 1;
			foreach (DataRow row in dt.Rows)
			{
				var item = new ListViewItem(index.ToString());
				// Rows without a photo keep the item's default image index, so no picture is shown
				// for them.
				if (row[StringCache.CachedString396()] != DBNull.Value)
				{
					using (var ms = new MemoryStream((byte[])row[StringCache.CachedString396()]))
					{
						Image photo = Image.FromStream(ms);
						images.Images.Add(photo);
						// The image just added is the last one in the list, so Count - 1 links
						// this item to it.
						item.ImageIndex = images.Images.Count - 1;
					}
				}
				// Subitems must be added in the same order as the columns above, including this
				// placeholder cell for the second column.
				item.SubItems.Add(StringCache.DefaultText());
				item.SubItems.Add(row[StringCache.CachedString393()].ToString());
				// Emails are masked before display, so the full address never reaches the list.
				item.SubItems.Add(MaskEmailAddress(row[StringCache.CachedString395()].ToString()));
				item.SubItems.Add(row[StringCache.CachedString704()].ToString());
				item.SubItems.Add(row[StringCache.CachedString705()].ToString());
				item.SubItems.Add(row[StringCache.CachedString702()].ToString());
				// A DBNull date cell would fail in Convert.ToDateTime, so it shows the default
				// text instead.
				item.SubItems.Add(row[StringCache.CachedString706()] == DBNull.Value
					? StringCache.DefaultText()
					: Convert.ToDateTime(row[StringCache.CachedString706()]).ToString(StringCache.DateTimeFormat()));
				listView.Items.Add(item);
				index++;
			}
			resultForm.Controls.Add(listView);
			resultForm.ShowDialog();
		}

		private void ShowExamResults(object sender, EventArgs e)
		{
			string userId = userIdLabel.Text.Trim();
			if (string.IsNullOrEmpty(userId))
			{
				MessageBox.Show(StringCache.CachedString707(), StringCache.ErrorCaption(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DataTable dt = new DataTable();
			using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
			{
				conn.Open();
				using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(StringCache.CachedString708(), conn))
				{
					cmd.Parameters.AddWithValue(StringCache.UserParameter(), userId);
					var adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
					adapter.Fill(dt);
				}
			}
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(StringCache.CachedString709(), StringCache.CachedString416(), MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			var resultForm = new Form
			{
				Text = StringCache.CachedString710() + userId,
				Width = 800,
				Height = 500,
				StartPosition = FormStartPosition.CenterScreen
			};

			var listView = new ListView
			{
				Dock = DockStyle.Fill,
				View = View.Details,
				FullRowSelect = true,
				GridLines = true
			};
			listView.Columns.Add(StringCache.CachedString711(), 40);
			listView.Columns.Add(StringCache.CachedString425(), 150);
			listView.Columns.Add(StringCache.CachedString712(), 120);
			listView.Columns.Add(StringCache.CachedString669(), 80);
			listView.Columns.Add(StringCache.CachedString703(), 150);
			listView.Columns.Add(StringCache.CachedString713(), 200);

			var images = new ImageList
			{
				ImageSize = new Size(50, 50),
				ColorDepth = ColorDepth.Depth32Bit
			};
			listView.SmallImageList = images;

			int index = 1;
			foreach (DataRow row in dt.Rows)
			{
				var item = new ListViewItem(index.ToString());
				if (row[StringCache.CachedString396()] != DBNull.Value)
				{
					using (var ms = new MemoryStream((byte[])row[StringCache.CachedString396()]))
					{
						Image photo = Image.FromStream(ms);
						images.Images.Add(photo);
						item.ImageIndex = images.Images.Count - 1;
					}
				}
				// This listing shows the user's own results, so the columns differ from the record
				// views and no email is masked.
				item.SubItems.Add(row[StringCache.CachedString425()].ToString());
				item.SubItems.Add(row[StringCache.CachedString712()].ToString());
				item.SubItems.Add(row[StringCache.CachedString704()].ToString());
				item.SubItems.Add(row[StringCache.CachedString714()] == DBNull.Value
					? StringCache.DefaultText()
					: Convert.ToDateTime(row[StringCache.CachedString714()]).ToString(StringCache.DateTimeFormat()));
				item.SubItems.Add(row[StringCache.CachedString393()].ToString());
				listView.Items.Add(item);
				index++;
			}
			resultForm.Controls.Add(listView);
			resultForm.ShowDialog();
		}

		private void ShowAllRecords(object sender, EventArgs e)
		{
			DataTable dt = new DataTable();
			using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
			{
				conn.Open();
				using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(StringCache.CachedString715(), conn))
				{
					var adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
					adapter.Fill(dt);
				}
			}
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(StringCache.CachedString716(), StringCache.CachedString416(), MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			var resultForm = new Form
			{
				Text = StringCache.CachedString717(),
				Width = 950,
				Height = 550,
				StartPosition = FormStartPosition.CenterScreen
			};

			var listView = new ListView
			{
				Dock = DockStyle.Fill,
				View = View.Details,
				FullRowSelect = true,
				GridLines = true,
				OwnerDraw = false
			};
			listView.Columns.Add(StringCache.CachedString698(), 50, HorizontalAlignment.Center);
			listView.Columns.Add(StringCache.CachedString699(), 60, HorizontalAlignment.Center);
			listView.Columns.Add(StringCache.CachedString700(), 200, HorizontalAlignment.Left);
			listView.Columns.Add(StringCache.CachedString395(), 220, HorizontalAlignment.Left);
			listView.Columns.Add(StringCache.CachedString669(), 80, HorizontalAlignment.Center);
			listView.Columns.Add(StringCache.CachedString712(), 100, HorizontalAlignment.Center);

			var images = new ImageList
			{
				ImageSize = new Size(50, 50),
				ColorDepth = ColorDepth.Depth32Bit
			};
			listView.SmallImageList = images;

			int index = 1;
			foreach (DataRow row in dt.Rows)
			{
				var item = new ListViewItem(index.ToString());
				// Unlike the other listings, bad photo bytes are caught here, so one unreadable
				// picture leaves that row without an image instead of stopping the whole list.
				if (row[StringCache.CachedString396()] != DBNull.Value)
				{
					try
					{
						using (var ms = new MemoryStream((byte[])row[StringCache.CachedString396()]))
						{
							Image photo = Image.FromStream(ms);
							images.Images.Add(photo);
							item.ImageIndex = images.Images.Count - 1;
						}
					}
					catch
					{
						item.ImageIndex = -1;
					}
				}
				else
				{
					item.ImageIndex = -1;
				}
				item.SubItems.Add(StringCache.DefaultText());
				item.SubItems.Add(row[StringCache.CachedString393()].ToString());
				item.SubItems.Add(MaskEmailAddress(row[StringCache.CachedString395()].ToString()));
				item.SubItems.Add(row[StringCache.CachedString704()].ToString());
				item.SubItems.Add(row[StringCache.CachedString712()].ToString());
				listView.Items.Add(item);
				index++;
			}
			// Resizing to the content replaces the fixed widths given to the columns when they
			// were added.
			listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			resultForm.Controls.Add(listView);
			resultForm.ShowDialog();
		}

		//the timeLimit is given in minutes
		void StartDemoCountdown(int timeLimit)
		{
			// The limit is given in minutes and stored in seconds; 30 minutes gives 1800.
			remainingSeconds = timeLimit * 60;
			// Any earlier timer is stopped and disposed first, so two timers never tick at the
			// same time on restart.
			if (demoCountdownTimer != null)
			{
				demoCountdownTimer.Stop();
				demoCountdownTimer.Dispose();
			}

			demoCountdownTimer = new System.Windows.Forms.Timer();
			demoCountdownTimer.Interval = 1000; // 1 second
			demoCountdownTimer.Tick += OnDemoCountdownTick;
			demoCountdownTimer.Start();
			// The label is set once at start, before the first tick arrives a second later.
			UpdateCountdownLabel();
		}

		void OnDemoCountdownTick(object sender, EventArgs e)
		{
			// Each tick removes one second, so the countdown depends on the timer's one-second
			// interval.
			remainingSeconds--;

			// The timer is stopped but not disposed here; StartDemoCountdown disposes it on the next
			// run.
			if (remainingSeconds <= 0)
			{
				demoCountdownTimer.Stop();
				countdownLabel.Text = StringCache.CachedString588();
				countdownLabel.ForeColor = Color.Black;
				MessageBox.Show(StringCache.CachedString718(), StringCache.CachedString719(), MessageBoxButtons.OK, MessageBoxIcon.Information);

				// examStarted is set before SubmitExam, so a later expiry will not submit again
				// while the flag stays true.
				if (!examStarted)
				{
					mainTabs.SelectedIndex = 1;
					examStarted = true;
					SubmitExam();
					UnlockForm();
				}
				return;
			}

			// Ticks display hours, minutes and seconds, while the starting label shows total
			// minutes and seconds; 5399 seconds shows as 1 hour, 29 minutes and 59 seconds here.
			TimeSpan ts = TimeSpan.FromSeconds(remainingSeconds);
			countdownLabel.Text = $"{ts.Hours}{StringCache.CachedString675()}{ts.Minutes.ToString(StringCache.CachedString720())}{StringCache.CachedString675()}{ts.Seconds.ToString(StringCache.CachedString720())}";

			// Turns Timer's font red, to signal the end
			if (remainingSeconds <= 120)
				countdownLabel.ForeColor = Color.Red;
			else
				countdownLabel.ForeColor = Color.Black;

		}

		void UpdateCountdownLabel()
		{
			// Minutes are not split into hours, so a 90-minute limit starts as 90 minutes and 0
			// seconds.
			int minutes = remainingSeconds / 60;
			int seconds = remainingSeconds % 60;
			countdownLabel.Text = $"{minutes.ToString(StringCache.CachedString720())}{StringCache.CachedString675()}{seconds.ToString(StringCache.CachedString720())}";
		}

		private void SendResultEmail(string toEmail, string testeeID, int correct, int total)
		{
			try
			{
				// Getting login information from GUI
				string smtpEmail = emailBox.Text.Trim();
				string smtpPass = mailPasswordBox.Text.Trim();
				// Without both a sender address and a password, the method warns and sends
				// nothing.
				if (string.IsNullOrEmpty(smtpEmail) || string.IsNullOrEmpty(smtpPass))
				{
					MessageBox.Show(StringCache.CachedString721(), StringCache.EmailCaption(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				int total1 = correct + total;
				double percentage = total1 / 2.0;
				int minScore = 85;

				// Port 587 with EnableSsl upgrades the SMTP connection to TLS before the login is
				// sent; the using declaration disposes the client when the method ends.
				using var smtp = new System.Net.Mail.SmtpClient(StringCache.SmtpHost(), 587);
				smtp.Credentials = new System.Net.NetworkCredential(smtpEmail, smtpPass);
				smtp.EnableSsl = true;

				var mail = new System.Net.Mail.MailMessage();
				mail.From = new System.Net.Mail.MailAddress(smtpEmail, StringCache.CachedString722());
				// MailAddress parsing in To.Add throws on a malformed address, and that exception
				// lands in the catch below.
				mail.To.Add(toEmail);
				mail.Subject = StringCache.CachedString723();
				mail.IsBodyHtml = true;

				// The body is built as HTML by joining fixed fragments with the values, so any
				// markup within the values is sent unchanged.
				mail.Body = StringCache.CachedString724() + testeeID
					+ StringCache.CachedString725() + correct
					+ StringCache.CachedString726() + total
					+ StringCache.CachedString727() + total1
					+ StringCache.CachedString728() + percentage.ToString(StringCache.CachedString729())
					+ StringCache.CachedString730() + minScore
					+ StringCache.CachedString731() + DateTime.Now.ToString(StringCache.DateTimeFormat())
					+ StringCache.CachedString732();
				smtp.Send(mail);
			}
			catch (Exception ex)
			{
				// Every failure, whether from the address, the login or the send, becomes a
				// warning dialog, and nothing is rethrown to the caller.
				MessageBox.Show(StringCache.EmailErrorPrefix() + ex.Message, StringCache.EmailCaption(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
