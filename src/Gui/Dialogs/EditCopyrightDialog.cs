using System;
using System.Windows.Forms;
using System.ComponentModel;
using Cysarix.Android.Localization.Properties;

namespace Cysarix.Android.Localization.Gui.Dialogs
{
    internal sealed class EditCopyrightDialog : Form
    {
        private IContainer components;
        private RichTextBox CopyrightTxt;
        private Button CancelBtn;
        private Button SaveButton;

        public EditCopyrightDialog()
        {
            InitializeComponent();
        }
        public string CopyrightText
        {
            // The read side is private, so only the save handler inside this form reads the edited
            // text.
            private get
            {
                return CopyrightTxt.Text;
            }
            set
            {
                CopyrightTxt.Text = value;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Settings.Default.Copyright = CopyrightText;
            // Without this call the new value would stay only in memory for the current run.
            Settings.Default.Save();
            Close();
        }

        #region Dispose impl

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Init components

        private void InitializeComponent()
        {
            this.CopyrightTxt = new System.Windows.Forms.RichTextBox();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.CopyrightTxt.Dock = System.Windows.Forms.DockStyle.Top;
            this.CopyrightTxt.Location = new System.Drawing.Point(0, 0);
            this.CopyrightTxt.Margin = new System.Windows.Forms.Padding(2);
            this.CopyrightTxt.Name = "CopyrightTxt";
            this.CopyrightTxt.Size = new System.Drawing.Size(474, 346);
            this.CopyrightTxt.TabIndex = 0;
            this.CopyrightTxt.Text = "";
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancelBtn.Location = new System.Drawing.Point(418, 346);
            this.CancelBtn.Margin = new System.Windows.Forms.Padding(2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(56, 24);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = Resources.EditCopyrightDialog_InitializeComponent_Cancel;
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Location = new System.Drawing.Point(362, 346);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(2);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(56, 24);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = Resources.EditCopyrightDialog_InitializeComponent_Save;
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(474, 370);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.CopyrightTxt);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "EditCopyrightDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Edit Copyright Text";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
