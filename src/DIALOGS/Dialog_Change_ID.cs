/*
 * Dialog for editing one ID string: the caller sets ID and DisplayOffset, shows the form and reads
 * ID back. Only the OK click copies the text box into ID. OK is the accept button and Cancel is
 * the cancel button, so Enter acts as OK and Escape as Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DIALOGS
{
    public class Dialog_Change_ID : Form
    {
        private System.Windows.Forms.Label L_ID;
        private System.Windows.Forms.TextBox TB_ID;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Cancel;

        string m_ID = "";

        public Dialog_Change_ID()
        {

            InitializeComponent();

        }

        // Where on Screen the Dialog Opens

        public Point DisplayOffset
        {

            get { return this.Location; }
            set { this.Location = value; }

        }

        // Changed Only by OK; Cancel Leaves the ID as Given

        public string ID
        {

            get { return m_ID; }

            set
            {

                m_ID = value;

                TB_ID.Text = value;

            }

        }

        private void B_OK_Click(object sender, EventArgs e)
        {

            m_ID = TB_ID.Text;

        }

        private void InitializeComponent()
        {

            this.L_ID = new System.Windows.Forms.Label();
            this.TB_ID = new System.Windows.Forms.TextBox();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_ID
            // 
            this.L_ID.AutoSize = true;
            this.L_ID.Location = new System.Drawing.Point(12, 15);
            this.L_ID.Name = "L_ID";
            this.L_ID.Size = new System.Drawing.Size(18, 13);
            this.L_ID.TabIndex = 0;
            this.L_ID.Text = "ID";
            // 
            // TB_ID
            // 
            this.TB_ID.Location = new System.Drawing.Point(40, 12);
            this.TB_ID.Name = "TB_ID";
            this.TB_ID.Size = new System.Drawing.Size(220, 20);
            this.TB_ID.TabIndex = 1;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(40, 45);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "OK";
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(185, 45);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(75, 23);
            this.B_Cancel.TabIndex = 3;
            this.B_Cancel.Text = "Cancel";
            // 
            // Dialog_Change_ID
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Cancel;
            this.ClientSize = new System.Drawing.Size(274, 80);
            this.Controls.Add(this.L_ID);
            this.Controls.Add(this.TB_ID);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dialog_Change_ID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Change ID";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
