/*
 * Yes/No confirmation dialog: the caller sets Message and DisplayOffset and shows it. The buttons
 * close it with DialogResult Yes or No, and Escape counts as No. The buttons are public, so
 * callers can change them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DIALOGS
{
    public class Dialog_Warning : Form
    {
        private System.Windows.Forms.Label L_Message;
        public System.Windows.Forms.Button B_YES;
        public System.Windows.Forms.Button B_NO;

        public Dialog_Warning()
        {

            InitializeComponent();

        }

        // Where on Screen the Dialog Opens

        public Point DisplayOffset
        {

            get { return this.Location; }
            set { this.Location = value; }

        }

        public string Message
        {

            get { return L_Message.Text; }
            set { L_Message.Text = value; }

        }

        private void InitializeComponent()
        {

            this.L_Message = new System.Windows.Forms.Label();
            this.B_YES = new System.Windows.Forms.Button();
            this.B_NO = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Message
            // 
            this.L_Message.Location = new System.Drawing.Point(12, 9);
            this.L_Message.Name = "L_Message";
            this.L_Message.Size = new System.Drawing.Size(300, 60);
            this.L_Message.TabIndex = 0;
            this.L_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // B_YES
            // 
            this.B_YES.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.B_YES.Location = new System.Drawing.Point(60, 80);
            this.B_YES.Name = "B_YES";
            this.B_YES.Size = new System.Drawing.Size(75, 23);
            this.B_YES.TabIndex = 1;
            this.B_YES.Text = "YES";
            // 
            // B_NO
            // 
            this.B_NO.DialogResult = System.Windows.Forms.DialogResult.No;
            this.B_NO.Location = new System.Drawing.Point(189, 80);
            this.B_NO.Name = "B_NO";
            this.B_NO.Size = new System.Drawing.Size(75, 23);
            this.B_NO.TabIndex = 2;
            this.B_NO.Text = "NO";
            // 
            // Dialog_Warning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_NO;
            this.ClientSize = new System.Drawing.Size(324, 115);
            this.Controls.Add(this.L_Message);
            this.Controls.Add(this.B_YES);
            this.Controls.Add(this.B_NO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dialog_Warning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "WARNING !";
            this.ResumeLayout(false);

        }
    }
}
