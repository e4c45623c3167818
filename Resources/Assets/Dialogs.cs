/*
 * Two modal, dark-themed DevExpress dialogs built in code: UpdateValue asks for a number through a
 * spin editor limited to a minimum and maximum, and CustomMessageBox shows a message and an image
 * with Yes and No buttons. Each static Show helper creates its form, blocks in ShowDialog, reads
 * the answer after the form closes but before the using block disposes it, and returns that
 * answer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Q_Wiz_04.Resources.Assets
{
    public class UpdateValue : XtraForm
    {
        private Label messageLabel;
        private SimpleButton okButton;
        private SpinEdit spin;
        public DialogResult Result { get; private set; }

        public UpdateValue(string message, int min, int max, bool allowFloat)
        {
            Text = "Update value";
            Size = new Size(300, 150);
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(64, 64, 64);

            // This sets the shared default look-and-feel, so it changes the skin for every form
            // that uses the default, not only this dialog.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("WXIQWiz", "Sharpness");

            messageLabel = new Label
            {
                Text = message,
                AutoSize = true,
                Location = new Point(10, 10),
                ForeColor = Color.White
            };

            spin = new SpinEdit
            {
                Properties = { MinValue = min, MaxValue = max, IsFloatValue = allowFloat},
                Location = new Point(60, 40)
            };

            okButton = new SimpleButton
            {
                Text = "Ok",
                DialogResult = DialogResult.Yes,
                Location = new Point(200, 70),
                Size = new Size(75, 30)
            };
            // The button's DialogResult would also close a modal form; the handler additionally
            // records Yes in Result.
            okButton.Click += (sender, e) => { Result = DialogResult.Yes; Close(); };

            Controls.Add(messageLabel);
            Controls.Add(okButton);
            Controls.Add(spin);
        }

        public static int Show(string message, int min, int max, bool allowFloat)
        {
            using (var dialog = new UpdateValue(message, min, max, allowFloat))
            {
                dialog.ShowDialog();

                // Result is not checked, so the current spin value comes back even if the window
                // is closed from its title bar. A decimal is rounded to the nearest even integer,
                // so 2.5 becomes 2 and 3.5 becomes 4.
                return Convert.ToInt32(dialog.spin.EditValue);
            }
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
            this.SuspendLayout();
            // CustomMessageBox
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "CustomMessageBox";
            this.ResumeLayout(false);
        }

    }

    public class CustomMessageBox : XtraForm
    {
        private PictureBox pictureBox;
        private Label messageLabel;
        private SimpleButton yesButton;
        private SimpleButton noButton;
        public DialogResult Result { get; private set; }

        public CustomMessageBox(string message, Image image)
        {
            Text = "Information";
            Size = new Size(400, 200);
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(64, 64, 64);

            // StretchImage fits any image into 140x60 without keeping its aspect ratio.
            pictureBox = new PictureBox
            {
                Image = image,
                SizeMode = PictureBoxSizeMode.StretchImage,
                Size = new Size(140, 60),
                Location = new Point(20, 84)

            };

            messageLabel = new Label
            {
                Text = message,
                AutoSize = true,
                Location = new Point(40, 40),
                ForeColor = Color.White
            };

            yesButton = new SimpleButton
            {
                Text = "Yes",
                DialogResult = DialogResult.Yes,
                Location = new Point(200, 120),
                Size = new Size(75, 30)
            };
            yesButton.Click += (sender, e) => { Result = DialogResult.Yes; Close(); };

            noButton = new SimpleButton
            {
                Text = "No",
                DialogResult = DialogResult.No,
                Location = new Point(280, 120),
                Size = new Size(75, 30)
            };
            // Result is set only by these two handlers.
            noButton.Click += (sender, e) => { Result = DialogResult.No; Close(); };

            Controls.Add(pictureBox);
            Controls.Add(messageLabel);
            Controls.Add(yesButton);
            Controls.Add(noButton);
        }

        public static DialogResult Show(string message, Image image)
        {
            using (var dialog = new CustomMessageBox(message, image))
            {
                dialog.ShowDialog();
                // If the form is closed without either button, Result keeps its default value,
                // DialogResult.None.
                return dialog.Result;
            }
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
            this.SuspendLayout();
            // CustomMessageBox
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "CustomMessageBox";
            this.ResumeLayout(false);
        }
    }
}
