/*
 * Base form with a three-part status strip (function, status, error) and the start-up step that
 * fills Globals. Process_Command_Line must run before any code reads Globals. It sets the program
 * folder and opens the config file named by the first argument, or else the executable's path with
 * .ini. It then reads the browser from the Options section and points the help file at the
 * executable's path with .html. The Display methods only set label text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using INICFG_LIB;

using APP_LIB;

using BASIC_APP;

namespace BASIC_FORM
{
    public class BasicForm : Form
    {
        public System.Windows.Forms.ToolTip toolTipBasicForm1;
        private System.Windows.Forms.StatusStrip SS_BasicForm;
        private System.Windows.Forms.ToolStripStatusLabel SL_Function;
        private System.Windows.Forms.ToolStripStatusLabel SL_Status;
        private System.Windows.Forms.ToolStripStatusLabel SL_Error;

        private System.ComponentModel.IContainer components = null;

        public BasicForm()
        {

            InitializeComponent();

        }

        public void Process_Command_Line(String[] theArgs)
        {

            // The Program: the Assembly holding BasicForm (BasicApp.exe)

            string l_Executable = typeof(BasicForm).Assembly.Location;

            Globals.Directory = Path.GetDirectoryName(l_Executable);

            string l_Config_Filename = Path.ChangeExtension(l_Executable, ".ini");

            // Only the first argument is used; for example, other.ini is taken relative to the
            // current folder, since IniConfigFile makes the path full.
            if (theArgs.Length > 0)

                l_Config_Filename = theArgs[0];

            Globals.ConfigFile = new IniConfigFile(l_Config_Filename, true);

            // A missing entry gives an empty browser, so DisplayHelp reports that the browser
            // cannot start unless it is given one.
            string l_Browser = Globals.ConfigFile.GetParameter(BasicApp.C_Section_Options, BasicApp.C_Browser);

            Globals.HelpFile = new HelpFile(Path.ChangeExtension(l_Executable, ".html"), l_Browser);

        }

        public void DisplayFunction(string theFunction)
        {

            SL_Function.Text = theFunction;

        }

        /// <summary>
        /// Expects at least two entries: status, then error.
        /// </summary>
        public void DisplayStatusError(string[] theStatus)
        {

            DisplayStatusError(theStatus[0], theStatus[1]);

        }

        public void DisplayStatusError(string theStatus, string theError)
        {

            SL_Status.Text = theStatus;
            SL_Error.Text = theError;

        }

        public void DisplayHelpError(int theError)
        {

            // Status is cleared; for code 0 the error text is empty too, so both labels clear.
            DisplayStatusError("", Globals.HelpFile.ErrorText(theError));

        }

        /// <summary>
        /// Builds a new status strip and labels and adds them to Controls.
        /// </summary>
        protected void ResetControls()
        {

            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.SS_BasicForm = new System.Windows.Forms.StatusStrip();
            this.SL_Function = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL_Error = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTipBasicForm1 = new System.Windows.Forms.ToolTip(this.components);
            this.SS_BasicForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // SS_BasicForm
            // 
            this.SS_BasicForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SS_BasicForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SL_Function,
            this.SL_Status,
            this.SL_Error});
            this.SS_BasicForm.Name = "SS_BasicForm";
            this.SS_BasicForm.ShowItemToolTips = true;
            this.SS_BasicForm.TabIndex = 0;
            this.SS_BasicForm.Text = "Status";
            // 
            // SL_Function
            // 
            this.SL_Function.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.SL_Function.Name = "SL_Function";
            this.SL_Function.ToolTipText = "Current Function";
            // 
            // SL_Status
            // 
            this.SL_Status.Name = "SL_Status";
            this.SL_Status.ToolTipText = "Status";
            // 
            // SL_Error
            // 
            this.SL_Error.ForeColor = System.Drawing.Color.Red;
            this.SL_Error.Name = "SL_Error";
            this.SL_Error.ToolTipText = "Error";
            // 
            // BasicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 136);
            this.Controls.Add(this.SS_BasicForm);
            this.Name = "BasicForm";
            this.Text = "Basic Form";
            this.SS_BasicForm.ResumeLayout(false);
            this.SS_BasicForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
