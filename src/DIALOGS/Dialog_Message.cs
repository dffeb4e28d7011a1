/*
 * Shows a text in a fixed-size window whose label fills the client area; DisplayOffset takes
 * effect because StartPosition is Manual.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DIALOGS
{
    public class Dialog_Message : Form
    {
        private System.Windows.Forms.Label L_Message;

        public Dialog_Message()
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
            this.SuspendLayout();
            // 
            // L_Message
            // 
            this.L_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Message.Name = "L_Message";
            this.L_Message.TabIndex = 0;
            // 
            // Dialog_Message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.L_Message);
            this.Name = "Dialog_Message";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Message";
            this.ResumeLayout(false);

        }
    }
}
