namespace G_IMG
{
    partial class addingScanWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.replaceRadioButton = new System.Windows.Forms.RadioButton();
            this.addRadioButton = new System.Windows.Forms.RadioButton();
            this.skipRadioButton = new System.Windows.Forms.RadioButton();
            this.dontAskCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 9);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(268, 32);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "This file is already in the archive:";
            // 
            // replaceRadioButton
            // 
            this.replaceRadioButton.AutoSize = true;
            this.replaceRadioButton.Location = new System.Drawing.Point(15, 48);
            this.replaceRadioButton.Name = "replaceRadioButton";
            this.replaceRadioButton.Size = new System.Drawing.Size(168, 17);
            this.replaceRadioButton.TabIndex = 1;
            this.replaceRadioButton.TabStop = true;
            this.replaceRadioButton.Text = "Replace the file in the archive";
            this.replaceRadioButton.UseVisualStyleBackColor = true;
            // 
            // addRadioButton
            // 
            this.addRadioButton.AutoSize = true;
            this.addRadioButton.Location = new System.Drawing.Point(15, 71);
            this.addRadioButton.Name = "addRadioButton";
            this.addRadioButton.Size = new System.Drawing.Size(136, 17);
            this.addRadioButton.TabIndex = 2;
            this.addRadioButton.TabStop = true;
            this.addRadioButton.Text = "Add it as another entry";
            this.addRadioButton.UseVisualStyleBackColor = true;
            // 
            // skipRadioButton
            // 
            this.skipRadioButton.AutoSize = true;
            this.skipRadioButton.Location = new System.Drawing.Point(15, 94);
            this.skipRadioButton.Name = "skipRadioButton";
            this.skipRadioButton.Size = new System.Drawing.Size(54, 17);
            this.skipRadioButton.TabIndex = 3;
            this.skipRadioButton.TabStop = true;
            this.skipRadioButton.Text = "Skip it";
            this.skipRadioButton.UseVisualStyleBackColor = true;
            // 
            // dontAskCheckBox
            // 
            this.dontAskCheckBox.AutoSize = true;
            this.dontAskCheckBox.Location = new System.Drawing.Point(15, 127);
            this.dontAskCheckBox.Name = "dontAskCheckBox";
            this.dontAskCheckBox.Size = new System.Drawing.Size(101, 17);
            this.dontAskCheckBox.TabIndex = 4;
            this.dontAskCheckBox.Text = "Don\'t ask again";
            this.dontAskCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(205, 123);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // addingScanWindow
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 158);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.dontAskCheckBox);
            this.Controls.Add(this.skipRadioButton);
            this.Controls.Add(this.addRadioButton);
            this.Controls.Add(this.replaceRadioButton);
            this.Controls.Add(this.messageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addingScanWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adding scan";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.RadioButton replaceRadioButton;
        private System.Windows.Forms.RadioButton addRadioButton;
        private System.Windows.Forms.RadioButton skipRadioButton;
        private System.Windows.Forms.CheckBox dontAskCheckBox;
        private System.Windows.Forms.Button okButton;
    }
}
