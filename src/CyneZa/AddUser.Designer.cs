using System.Drawing;
using System.Windows.Forms;

namespace CyneZa
{
    partial class AddUser
    {
        private System.ComponentModel.IContainer components = null;
        private Label userNameLabel;
        private TextBox userNameBox;
        private Label passwordLabel;
        private TextBox passwordBox;
        private Label classLabel;
        private TextBox classBox;
        private Label gradeLabel;
        private TextBox gradeBox;
        private Label userIdLabel;
        private TextBox userIdBox;
        private PictureBox photoBox;
        private Button choosePhotoButton;
        private Button saveButton;
        private Button cancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            userNameLabel = new Label();
            userNameBox = new TextBox();
            passwordLabel = new Label();
            passwordBox = new TextBox();
            classLabel = new Label();
            classBox = new TextBox();
            gradeLabel = new Label();
            gradeBox = new TextBox();
            userIdLabel = new Label();
            userIdBox = new TextBox();
            photoBox = new PictureBox();
            choosePhotoButton = new Button();
            saveButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            // 
            // userNameLabel
            // 
            userNameLabel.AutoSize = true;
            userNameLabel.Location = new Point(20, 23);
            userNameLabel.Name = "userNameLabel";
            userNameLabel.Size = new Size(90, 20);
            userNameLabel.TabIndex = 0;
            userNameLabel.Text = "User name";
            // 
            // userNameBox
            // 
            userNameBox.Location = new Point(120, 20);
            userNameBox.Name = "userNameBox";
            userNameBox.Size = new Size(200, 27);
            userNameBox.TabIndex = 1;

            // 
            // passwordLabel
            // 
            passwordLabel.AutoSize = true;
            passwordLabel.Location = new Point(20, 63);
            passwordLabel.Name = "passwordLabel";
            passwordLabel.Size = new Size(90, 20);
            passwordLabel.TabIndex = 2;
            passwordLabel.Text = "Password";
            // 
            // passwordBox
            // 
            passwordBox.Location = new Point(120, 60);
            passwordBox.Name = "passwordBox";
            passwordBox.Size = new Size(200, 27);
            passwordBox.TabIndex = 3;
            passwordBox.UseSystemPasswordChar = true;

            // 
            // classLabel
            // 
            classLabel.AutoSize = true;
            classLabel.Location = new Point(20, 103);
            classLabel.Name = "classLabel";
            classLabel.Size = new Size(90, 20);
            classLabel.TabIndex = 4;
            classLabel.Text = "Class";
            // 
            // classBox
            // 
            classBox.Location = new Point(120, 100);
            classBox.Name = "classBox";
            classBox.Size = new Size(200, 27);
            classBox.TabIndex = 5;

            // 
            // gradeLabel
            // 
            gradeLabel.AutoSize = true;
            gradeLabel.Location = new Point(20, 143);
            gradeLabel.Name = "gradeLabel";
            gradeLabel.Size = new Size(90, 20);
            gradeLabel.TabIndex = 6;
            gradeLabel.Text = "Grade";
            // 
            // gradeBox
            // 
            gradeBox.Location = new Point(120, 140);
            gradeBox.Name = "gradeBox";
            gradeBox.Size = new Size(200, 27);
            gradeBox.TabIndex = 7;

            // 
            // userIdLabel
            // 
            userIdLabel.AutoSize = true;
            userIdLabel.Location = new Point(20, 183);
            userIdLabel.Name = "userIdLabel";
            userIdLabel.Size = new Size(90, 20);
            userIdLabel.TabIndex = 8;
            userIdLabel.Text = "First name";
            // 
            // userIdBox
            // 
            userIdBox.Location = new Point(120, 180);
            userIdBox.Name = "userIdBox";
            userIdBox.Size = new Size(200, 27);
            userIdBox.TabIndex = 9;
            // 
            // photoBox
            // 
            photoBox.BorderStyle = BorderStyle.FixedSingle;
            photoBox.Location = new Point(120, 220);
            photoBox.Name = "photoBox";
            photoBox.Size = new Size(100, 100);
            photoBox.SizeMode = PictureBoxSizeMode.Zoom;
            photoBox.TabIndex = 10;
            photoBox.TabStop = false;
            // 
            // choosePhotoButton
            // 
            choosePhotoButton.Location = new Point(230, 220);
            choosePhotoButton.Name = "choosePhotoButton";
            choosePhotoButton.Size = new Size(90, 30);
            choosePhotoButton.TabIndex = 11;
            choosePhotoButton.Text = "Photo...";
            choosePhotoButton.Click += ChoosePhotoButton_Click;
            // 
            // saveButton
            // 
            saveButton.Location = new Point(120, 335);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(95, 32);
            saveButton.TabIndex = 12;
            saveButton.Text = "Add user";
            saveButton.Click += SaveButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(225, 335);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(95, 32);
            cancelButton.TabIndex = 13;
            cancelButton.Text = "Cancel";
            // 
            // AddUser
            // 
            AcceptButton = saveButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(345, 385);
            Controls.Add(userNameLabel);
            Controls.Add(userNameBox);
            Controls.Add(passwordLabel);
            Controls.Add(passwordBox);
            Controls.Add(classLabel);
            Controls.Add(classBox);
            Controls.Add(gradeLabel);
            Controls.Add(gradeBox);
            Controls.Add(userIdLabel);
            Controls.Add(userIdBox);
            Controls.Add(photoBox);
            Controls.Add(choosePhotoButton);
            Controls.Add(saveButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddUser";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add user";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
