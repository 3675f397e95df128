/*
 * Adds one row to the users table from a dialog. The save handler checks five text boxes, turns
 * any chosen photo into PNG bytes, hashes the trimmed password and runs a parameterised INSERT
 * over a MySqlConnection. The connection string, every column name except username, and the
 * user-name parameter name come from StringCache, so the statement depends on what those slots
 * hold. On success DialogResult becomes OK, which closes a form shown with ShowDialog. On any
 * exception the message is shown and the form stays open.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using App.Strings;
using MySql.Data.MySqlClient;

namespace CyneZa
{
    /// <summary>
    /// Adds a user whom the sign-in can then find: the password is stored as the same SHA-256 hex
    /// that the sign-in compares, and the machine id is left empty for the first sign-in to fill.
    /// </summary>
    public partial class AddUser : Form
    {
        public AddUser()
        {
            InitializeComponent();
        }

        private void ChoosePhotoButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    photoBox.Image = Image.FromFile(dialog.FileName);
                }
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The boxes are checked in this order, so the first blank one gets focus. For example,
            // with the name filled and the password only spaces, the password box is focused.
            // Whitespace-only text counts as blank.
            TextBox[] required = { userNameBox, passwordBox, classBox, gradeBox, userIdBox };
            foreach (TextBox box in required)
            {
                if (string.IsNullOrWhiteSpace(box.Text))
                {
                    MessageBox.Show("Please fill in every field.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    box.Focus();
                    return;
                }
            }

            // Stays null when no picture was chosen, and is then sent as DBNull, which stores SQL
            // NULL.
            byte[] photo = null;
            if (photoBox.Image != null)
            {
                using (var ms = new MemoryStream())
                {
                    // Whatever format was loaded is re-encoded as PNG, so a JPEG file is stored as
                    // PNG bytes.
                    photoBox.Image.Save(ms, ImageFormat.Png);
                    photo = ms.ToArray();
                }
            }

            try
            {
                // The column names and the user parameter are the ones the sign-in uses; every
                // value goes in as a parameter.
                string query = "INSERT INTO users (username, " + StringCache.CachedString384() + ", "
                    + StringCache.CachedString393() + ", " + StringCache.CachedString394() + ", "
                    + StringCache.CachedString395() + ", " + StringCache.CachedString396()
                    + ") VALUES (" + StringCache.CachedString76() + ", @password, @class, @grade, @userId, @photo)";
                using (var conn = new MySqlConnection(StringCache.G()))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue(StringCache.CachedString76(), userNameBox.Text.Trim());
                        // The password is trimmed before hashing, so "pw" and "pw " produce the
                        // same stored hash.
                        cmd.Parameters.AddWithValue("@password", ComputeSha256Hex(passwordBox.Text.Trim()));
                        cmd.Parameters.AddWithValue("@class", classBox.Text.Trim());
                        cmd.Parameters.AddWithValue("@grade", gradeBox.Text.Trim());
                        cmd.Parameters.AddWithValue("@userId", userIdBox.Text.Trim());
                        // The cast to object lets ?? choose between a byte array and DBNull.Value,
                        // which share no other common type.
                        cmd.Parameters.AddWithValue("@photo", (object)photo ?? DBNull.Value);
                        cmd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("The user was added.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static string ComputeSha256Hex(string password)
        {
            using (var sha256 = System.Security.Cryptography.SHA256.Create())
            {
                byte[] hash = sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password));
                // BitConverter.ToString writes each byte as two uppercase hex digits joined by
                // '-', so bytes 0xAB and 0x01 give "AB-01". Replace then swaps each occurrence of
                // the slot-113 text for the slot-69 text.
                return BitConverter.ToString(hash).Replace(StringCache.CachedString113(), StringCache.CachedString69());
            }
        }
    }
}
