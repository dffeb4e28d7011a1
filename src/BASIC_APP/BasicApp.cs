/*
 * Provides a reusable main window, built on BasicForm, with a File, Edit, Tools and Help menu.
 * Each menu click goes through a private handler to a protected virtual method, so a derived
 * application overrides only the actions it needs and the rest report "NOT Implemented" through
 * the status display. The Tools items work on the shared Globals.ConfigFile: editing it, opening a
 * section picker, exporting a copy, importing or resetting its whole buffer, and changing the ID
 * shown in the title. Import, reset, ID change and the restart item all end in SystemRestart, so
 * the application starts again on the new settings. The Help items pass fixed topic keys to
 * Globals.HelpFile, and right-clicking the Help menu toggles the window's context-help button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using INICFG_LIB;

using BASIC_FORM;

using DIALOGS;

namespace BASIC_APP
{
    /// <summary>
    /// Derived windows inherit the menu and override the virtual MainMenu_* methods; in this class
    /// the private *_Click handlers wired in InitializeComponent are the only callers of those
    /// methods.
    /// </summary>
    public class BasicApp : BasicForm
    {
        /// <summary>
        /// The Display section holds the ID parameter, which SetupFormTitle reads and the Change ID
        /// dialog writes.
        /// </summary>
        public const string C_Section_Display = "Display";
        public const string C_Section_Options = "Options";

        public const string C_Browser = "Browser";

        /// <summary>
        /// ID is the parameter name under the Display section; the other four are topic keys passed
        /// as the first argument to Globals.HelpFile.DisplayHelp.
        /// </summary>
        const string C_Parm_ID = "ID";
        const string C_Parm_About = "About";
        const string C_Parm_Search = "Search";
        const string C_Parm_Index = "Index";
        const string C_Parm_Contents = "Contents";

        /// <summary>
        /// Holds the section picker opened by MainMenu_Tools_EditConfigSection so that
        /// BasicApp_FormClosing can close it; each new open replaces the reference, so only the
        /// most recently opened picker is closed there.
        /// </summary>
        Config_Section_Select_Form m_Config_Section_Select_Form = null;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Public so derived forms can attach their own tips; InitializeComponent gives
        /// toolTipBasicApp2 balloon style and a 2000 ms automatic delay.
        /// </summary>
        public System.Windows.Forms.ToolTip toolTipBasicApp1;
        public System.Windows.Forms.ToolTip toolTipBasicApp2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.MenuStrip MS_MainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_ResetConfigFile;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_New;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Open;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Save;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Print;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_PrintPreview;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File_Exit;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Undo;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Redo;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Cut;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Copy;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_Paste;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit_SelectAll;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_Customize;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_Options;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_Contents;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_Index;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_Search;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_About;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_EditConfigFile;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help_HelpFile;
        private System.Windows.Forms.ToolStripMenuItem exportConfigFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importConfigFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_EditConfigSection;
        private System.Windows.Forms.ToolStripMenuItem restartSystemToolStripMenuItem;
        /// <summary>
        /// Top-level menus are protected so derived forms can reach their items; the Checked state
        /// and colours of MI_MainMenu_Help mirror the context-help toggle.
        /// </summary>
        protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_File;
        protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Edit;
        protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help;
        protected System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem versionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Tools_ChangeID;

        /// <summary>
        /// Owns the two tooltips created in InitializeComponent and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first and then calls InitializeBasicApp, whose body is
        /// empty; the title and help state are set later by the Load handler.
        /// </summary>
        public BasicApp()
        {
            InitializeComponent();

            InitializeBasicApp();

        }

        /// <summary>
        /// Passes the arguments on to BasicForm and adds nothing of its own.
        /// </summary>
        public void Process_Command_Line(String[] theArgs)
        {

            base.Process_Command_Line(theArgs);

        }

        /// <summary>
        /// Called once from the constructor, after the designer controls exist.
        /// </summary>
        protected void InitializeBasicApp()
        {

        }

        /// <summary>
        /// Rebuilds the whole form: it removes every control, lets BasicForm reset its own, then
        /// reruns InitializeComponent to create and wire a fresh menu strip. Controls.Clear has to
        /// run first so the old menu strip is gone before the new one is added.
        /// </summary>
        protected virtual void ResetControls()
        {

            this.Controls.Clear();

            // RESET BasicForm Controls

            base.ResetControls();

            // RESET BasicApp Controls

            InitializeComponent();

        }

        /// <summary>
        /// Runs before the form is first shown: it builds the title first and then sets the initial
        /// context-help state.
        /// </summary>
        private void BasicApp_Load(object sender, EventArgs e)
        {

            SetupFormTitle();

            InitializeHelpSystem();

        }

        /// <summary>
        /// Starts with context help off. It hides the caption help button set by
        /// InitializeComponent, restores Maximize and Minimize, and unchecks the Help menu, which
        /// matches the off state that ToggleContextHelp expects.
        /// </summary>
        private void InitializeHelpSystem()
        {

            this.HelpButton = false;
            this.MaximizeBox = true;
            this.MinimizeBox = true;

            MI_MainMenu_Help.Checked = false;

        }

        private void SetupFormTitle()
        {

            string l_Executable = Application.ExecutablePath;
            string l_Executable_Path = Path.GetDirectoryName(l_Executable);
            string l_ID = Globals.ConfigFile.GetParameter(C_Section_Display, C_Parm_ID);

            // Get Application Name

            string l_App_Name = APP_LIB.AppInfo.GetApplicationConfigInfo();

            // Example: ID "Line2" with application name "Viewer" gives "Line2 - Viewer". With an
            // empty ID the name is appended to the current caption, so a first load gives "Basic
            // App Form - Viewer".
            if (l_ID.Length > 0)

                this.Text = l_ID + " - " + l_App_Name;

            else

                this.Text += " - " + l_App_Name;

            // The executable directory is searched for plain, case-sensitive substrings, so a path
            // such as C:\Tools\bin\app gets the " =DEBUG=" suffix; the else-if chain adds the
            // suffix only once, however many of the words match.
            if (l_Executable_Path.Contains("bin"))

                this.Text += " =DEBUG=";

            else if (l_Executable_Path.Contains("x86"))

                this.Text += " =DEBUG=";

            else if (l_Executable_Path.Contains("x64"))

                this.Text += " =DEBUG=";

            else if (l_Executable_Path.Contains("Debug"))

                this.Text += " =DEBUG=";

            else if (l_Executable_Path.Contains("Release"))

                this.Text += " =DEBUG=";

        }

        /// <summary>
        /// Fallback for menu actions that have no behaviour of their own: it shows the function
        /// name, then a two-slot status with the message in slot 0 and slot 1 empty. Other handlers
        /// fill the same two slots, using slot 1 for file problems such as a missing reset file.
        /// </summary>
        void NotImplemented(string theFunction)
        {

            DisplayFunction(theFunction);

            string[] l_Status = { "", "" };

            l_Status[0] = "NOT Implemented";

            DisplayStatusError(l_Status);

        }

        /// <summary>
        /// This handler and most of the ones below only forward to their virtual MainMenu_* method,
        /// so derived forms change behaviour without touching the designer wiring.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_File_New();

        }

        protected virtual void MainMenu_File_New()
        {

            NotImplemented("MainMenu_File_New()");

        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_File_Open();

        }

        protected virtual void MainMenu_File_Open()
        {

            NotImplemented("MainMenu_File_Open()");

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_File_Save();

        }

        protected virtual void MainMenu_File_Save()
        {

            NotImplemented("MainMenu_File_Save()");

        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_File_SaveAs();

        }

        protected virtual void MainMenu_File_SaveAs()
        {

            NotImplemented("MainMenu_File_SaveAs()");

        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_File_Print();

        }

        protected virtual void MainMenu_File_Print()
        {

            NotImplemented("MainMenu_File_Print()");

        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_File_PrintPreview();

        }

        protected virtual void MainMenu_File_PrintPreview()
        {

            NotImplemented("MainMenu_File_PrintPreview()");

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_File_Exit();

        }

        /// <summary>
        /// The only File action with a working default; Application.Exit asks every open form of
        /// the application to close, not just this one.
        /// </summary>
        protected virtual void MainMenu_File_Exit()
        {

            Application.Exit();

        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Edit_Undo();

        }

        protected virtual void MainMenu_Edit_Undo()
        {

            NotImplemented("MainMenu_Edit_Undo()");

        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainMenu_Edit_Redo();
        }

        /// <summary>
        /// Cut, Copy and Paste have no virtual method and report NOT Implemented directly, so this
        /// class gives derived forms no override point for them.
        /// </summary>
        private void MI_MainMenu_Edit_Cut_Click(object sender, EventArgs e)
        {

            NotImplemented("MainMenu_Edit_Cut()");

        }

        private void MI_MainMenu_Edit_Copy_Click(object sender, EventArgs e)
        {

            NotImplemented("MainMenu_Edit_Copy()");

        }

        private void MI_MainMenu_Edit_Paste_Click(object sender, EventArgs e)
        {

            NotImplemented("MainMenu_Edit_Paste()");

        }

        protected virtual void MainMenu_Edit_Redo()
        {

            NotImplemented("MainMenu_Edit_Redo()");

        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Edit_SelectAll(sender, e);

        }

        /// <summary>
        /// Unlike the other Edit hooks, this one receives the original sender and event args, so an
        /// override can tell which item raised it.
        /// </summary>
        protected virtual void MainMenu_Edit_SelectAll(object sender, EventArgs e)
        {

            NotImplemented("MainMenu_Edit_SelectAll()");

        }

        private void customizeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Edit_Customize();

        }

        /// <summary>
        /// Reached from the Tools menu's Customize item even though its name carries the Edit
        /// prefix; override it under this name.
        /// </summary>
        protected virtual void MainMenu_Edit_Customize()
        {

            NotImplemented("MainMenu_Edit_Customize()");

        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Edit_Options();

        }

        protected virtual void MainMenu_Edit_Options()
        {

            NotImplemented("MainMenu_Edit_Options()");

        }

        private void editConfigFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Tools_EditConfigFile();

        }

        /// <summary>
        /// Passes an empty editor name to Globals.ConfigFile.Edit. Any nonzero return is reported
        /// as the chosen editor being unavailable; on zero the status is shown with both slots
        /// empty.
        /// </summary>
        protected virtual void MainMenu_Tools_EditConfigFile()
        {

            string[] l_Status = { "", "" };

            DisplayFunction("EDIT Configuration File");

            int l_Error = Globals.ConfigFile.Edit("");

            if (l_Error != 0)
            {

                l_Status[0] = "Specified Editor Not Available,Using Default";

            }

            DisplayStatusError(l_Status);

        }

        private void MI_MainMenu_Tools_EditConfigSection_Click(object sender, EventArgs e)
        {

            MainMenu_Tools_EditConfigSection();

        }

        /// <summary>
        /// Opens the section picker modelessly with Show, so this method returns at once and the
        /// picker runs beside the main window. The picker receives this form in its constructor and
        /// through m_BasicApp, plus this form's Location for placing itself.
        /// </summary>
        protected virtual void MainMenu_Tools_EditConfigSection()
        {

            string[] l_Status = { "", "" };

            DisplayFunction("EDIT Configuration File Section");

            m_Config_Section_Select_Form = new Config_Section_Select_Form(this);

            m_Config_Section_Select_Form.m_BasicApp = this;
            m_Config_Section_Select_Form.m_APP_Form_Location = this.Location;

            m_Config_Section_Select_Form.Show();

            DisplayStatusError(l_Status);

        }

        /// <summary>
        /// Reloads every section ("*") afterwards. This also runs when the user cancels or the
        /// default file is missing, because MainMenu_Tools_ResetConfigFile returns normally in
        /// those cases.
        /// </summary>
        private void resetConfigFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Tools_ResetConfigFile();

            ConfigReload_Section("*");

        }

        /// <summary>
        /// Restores the config from a default file named after the live one with ".ini" appended;
        /// for example, a Fullpath of C:\App\app.ini gives C:\App\app.ini.ini, as the menu tooltip
        /// describes. After confirmation, the current file is backed up, the replacement's buffer
        /// becomes the live buffer and is saved, and the application restarts.
        /// </summary>
        protected virtual void MainMenu_Tools_ResetConfigFile()
        {

            string[] l_Status = { "", "" };

            DisplayFunction("RESET Configuration File");

            string l_FullPathFilename = Globals.ConfigFile.Fullpath;
            string l_Filename = l_FullPathFilename + ".ini";

            bool l_Restart = false;

            // Declining the warning returns before any backup, leaving the config untouched.
            if (!DisplayWarningMessage(this.Location, "Do you REALLY want to Reset the Config File?" + Environment.NewLine + "Application will RESTART"))
            {

                l_Status[0] = "Config File RESET CANCELLED";

                DisplayStatusError(l_Status);

                return;

            }

            if (File.Exists(l_Filename))
            {

                // Backup with an empty name, the same call the export path uses for its default
                // target.
                Globals.ConfigFile.Backup("");

                // LOAD Replacement Configuration INI file

                IniConfigFile l_File = new IniConfigFile(l_Filename, true);

                l_File.LoadBuffer();

                // UPDATE Main INI file with Replacement

                Globals.ConfigFile.Buffer = l_File.Buffer;
                // The dirty flag is set before SaveBuffer, so the newly assigned text is treated
                // as changed.
                Globals.ConfigFile.BufferIsDirty = true;

                Globals.ConfigFile.SaveBuffer();

                l_Status[1] = "";
                l_Restart = true;

            }
            else
            {

                l_Status[1] = string.Format("{0} Does Not Exist", Path.GetFileName(l_Filename));
                l_Restart = false;

            }

            DisplayStatusError(l_Status);

            // Restarts only after the status has been shown; SystemRestart first pauses for two
            // seconds.
            if (l_Restart)

                SystemRestart();

        }

        private void topOfHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Help_TopOfHelp();

        }

        /// <summary>
        /// The Help File item uses an empty topic key; every return code, zero included, is handed
        /// to DisplayHelpError.
        /// </summary>
        protected virtual void MainMenu_Help_TopOfHelp()
        {

            DisplayFunction("Show Help: Top of Help");

            string l_ID = "";   // Currently Help File Does Not Have ID's

            int l_Error = Globals.HelpFile.DisplayHelp(l_ID, "", "");

            DisplayHelpError(l_Error);

        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Help_Contents();

        }

        /// <summary>
        /// Contents, Index, Search and About differ only in the topic key passed to DisplayHelp;
        /// the two trailing empty strings are the same in every help call here.
        /// </summary>
        protected virtual void MainMenu_Help_Contents()
        {

            DisplayFunction("Show Help: Contents");

            int l_Error = Globals.HelpFile.DisplayHelp(C_Parm_Contents, "", "");

            DisplayHelpError(l_Error);

        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Help_Index();

        }

        protected virtual void MainMenu_Help_Index()
        {

            int l_Error = 0;

            DisplayFunction("Show Help: Index");

            l_Error = Globals.HelpFile.DisplayHelp(C_Parm_Index, "", "");

            DisplayHelpError(l_Error);

        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Help_Search();

        }

        protected virtual void MainMenu_Help_Search()
        {

            DisplayFunction("Show Help: Search");

            int l_Error = Globals.HelpFile.DisplayHelp(C_Parm_Search, "", "");

            DisplayHelpError(l_Error);

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MainMenu_Help_About();

        }

        protected virtual void MainMenu_Help_About()
        {

            int l_Error = 0;

            DisplayFunction("Show Help: About");

            l_Error = Globals.HelpFile.DisplayHelp(C_Parm_About, "", "");

            DisplayHelpError(l_Error);

        }

        /// <summary>
        /// Copies the live config to a user-chosen file through Backup(filename). Cancelling the
        /// save dialog does not cancel the export: a second OK/Cancel prompt offers the default
        /// Backup("") target, and only Cancel there writes nothing. Example: entering D:\cfg\mine
        /// gives D:\cfg\mine.ini, because AddExtension adds DefaultExt when no extension is typed.
        /// On the direct-save path the status slots stay empty.
        /// </summary>
        protected virtual void ConfigFile_Export(Object sender, EventArgs e)
        {

            string l_Method = "EXPORT Config File";

            string[] l_Status = { "", "" };

            DisplayFunction(l_Method);

            SaveFileDialog l_Save_File = new SaveFileDialog();

            l_Save_File.AddExtension = true;
            l_Save_File.CheckPathExists = true;
            l_Save_File.CreatePrompt = false;
            l_Save_File.DefaultExt = "ini";
            l_Save_File.InitialDirectory = Globals.Directory;
            l_Save_File.OverwritePrompt = true;
            l_Save_File.RestoreDirectory = true;
            l_Save_File.Title = "Enter EXPORT Configuration Filename (without filetype), Use CANCEL for Default Filename";
            l_Save_File.ValidateNames = true;

            string l_Filename;

            DialogResult l_Save_Button_Pressed = l_Save_File.ShowDialog();

            if (l_Save_Button_Pressed == DialogResult.OK)
            {

                l_Filename = l_Save_File.FileName;

                Globals.ConfigFile.Backup(l_Filename);

            }
            else
            {

                // With OKCancel buttons, closing the box also returns Cancel, so the switch covers
                // every result.
                l_Save_Button_Pressed = MessageBox.Show("RCS CONTROL" + Environment.NewLine + "Use Default Filename?", "Export Config File", MessageBoxButtons.OKCancel);

                switch (l_Save_Button_Pressed)
                {

                    case DialogResult.OK:

                        // Write Config File to Default Filename

                        Globals.ConfigFile.Backup("");

                        l_Status[0] = "Config File EXPORTED";

                        break;

                    case DialogResult.Cancel:

                        l_Status[0] = "Config File NOT EXPORTED";

                        break;

                }

            }

            DisplayStatusError(l_Status);

        }

        /// <summary>
        /// Delegates to ConfigFile_Import_New, which replaces the whole buffer.
        /// </summary>
        protected virtual void ConfigFile_Import(Object sender, EventArgs e)
        {

            ConfigFile_Import_New();
        }

        /// <summary>
        /// Opens an .ini chosen by the user and refuses the live config's own path. It reads the
        /// section names that match "\\S+", reports the result, and at the end reloads every
        /// section with "*".
        /// </summary>
        void ConfigFile_Import_Old()
        {

            string l_Method = "IMPORT Config File";

            string[] l_Status = { "", "" };

            DisplayFunction(l_Method);

            OpenFileDialog l_Open_File = new OpenFileDialog();

            l_Open_File.AddExtension = true;
            l_Open_File.CheckPathExists = true;
            l_Open_File.DefaultExt = "ini";
            l_Open_File.Filter = "Config File|*.ini";
            l_Open_File.InitialDirectory = Globals.Directory;
            l_Open_File.RestoreDirectory = true;
            l_Open_File.Title = "Select Configuration Filename to IMPORT";
            l_Open_File.ValidateNames = true;

            string l_Filename;

            var l_DialogResult = l_Open_File.ShowDialog();

            if (l_DialogResult == DialogResult.OK)
            {
                l_Filename = l_Open_File.FileName;

                // Should NOT be same as current config file

                if (l_Filename != Globals.ConfigFile.Fullpath)
                {

                    IniConfigFile l_Config_File = new IniConfigFile(l_Filename, true);

                    ArrayList l_SectionNames = l_Config_File.GetSectionNames("\\S+");

                    l_Status[0] = "Config File Sections IMPORTED";

                }
                else
                {
                    l_Status[1] = "Cannot Import Current Config File";
                }

            }
            else
            {

                l_Status[0] = "Config File Sections NOT IMPORTED";

            }

            DisplayStatusError(l_Status);

            ConfigReload_Section("*");
        }

        /// <summary>
        /// Replaces the entire live config buffer with the text of a chosen file and then restarts.
        /// Two gates run in order, the warning dialog and then the open dialog; cancelling either
        /// one sets a message and skips the restart. Buffer_Dirty flags the new text as changed,
        /// and the caption passed with the status message is empty.
        /// </summary>
        void ConfigFile_Import_New()
        {

            string l_Method = "IMPORT Config File";

            string l_Msg = "";
            string l_Caption = "";

            bool l_Application_SystemRestart = false;

            DisplayFunction(l_Method);

            bool l_Import_Confirmation = DisplayWarningMessage(this.Location, "Do You REALLY Want to IMPORT a Config File?" + Environment.NewLine + "Application will RESTART");

            if (l_Import_Confirmation)
            {

                OpenFileDialog l_Open_File = new OpenFileDialog();

                l_Open_File.AddExtension = true;
                l_Open_File.CheckPathExists = true;
                l_Open_File.DefaultExt = "ini";
                l_Open_File.Filter = "Config File|*.ini";
                // Starts in the config file's own directory, while the export dialog starts in
                // Globals.Directory.
                l_Open_File.InitialDirectory = Globals.ConfigFile.Directory;
                l_Open_File.RestoreDirectory = true;
                l_Open_File.Title = "Select Config File to Import";
                l_Open_File.ValidateNames = true;

                string l_Import_Filename;

                var l_DialogResult = l_Open_File.ShowDialog();

                if (l_DialogResult == DialogResult.OK)
                {

                    l_Import_Filename = l_Open_File.FileName;

                    Globals.ConfigFile.Buffer = File.ReadAllText(l_Import_Filename);
                    Globals.ConfigFile.Buffer_Dirty();

                    l_Msg = "Config File IMPORTED";

                    l_Application_SystemRestart = true;

                }
                else
                {

                    l_Msg = "Config File NOT IMPORTED, CANCELLED";

                    l_Application_SystemRestart = false;

                }

            }
            else
            {

                l_Msg = "Config File IMPORT CANCELLED";

                l_Application_SystemRestart = false;

            }

            DisplayStatusError(l_Msg, l_Caption);

            if (l_Application_SystemRestart)

                SystemRestart();

        }

        /// <summary>
        /// Shows a modal yes/no dialog offset 20 pixels right and down from theLocation and returns
        /// true only for Yes; No, closing the dialog or any other result gives false. Example: a
        /// form at (100, 50) places the dialog at an offset of (120, 70).
        /// </summary>
        public bool DisplayWarningMessage(Point theLocation, string theMessage = "Warning Message", string theCaption = "WARNING !")
        {

            bool l_Return_Value = false;

            Dialog_Warning l_Dialog = new Dialog_Warning();

            Size l_Display_Offset = new Size(20, 20);

            l_Dialog.DisplayOffset = theLocation + l_Display_Offset;

            l_Dialog.Text = theCaption;
            l_Dialog.Message = theMessage;

            l_Dialog.B_NO.BackColor = System.Drawing.Color.Red;
            l_Dialog.B_NO.ForeColor = System.Drawing.Color.White;

            l_Dialog.B_YES.BackColor = System.Drawing.Color.Green;
            l_Dialog.B_YES.ForeColor = System.Drawing.Color.White;

            l_Dialog.BackColor = System.Drawing.Color.LightBlue;

            DialogResult l_Dialog_Return = l_Dialog.ShowDialog();

            switch (l_Dialog_Return)
            {

                case DialogResult.Yes:

                    l_Return_Value = true;

                    break;

                case DialogResult.No:
                default:

                    l_Return_Value = false;

                    break;

            }

            return l_Return_Value;

        }

        /// <summary>
        /// Lets the user edit the title-bar ID stored under Display/ID, with the dialog placed 30
        /// pixels right and down from this form. The value is read back whatever the dialog
        /// returns. It is stored and the application restarted only when it differs from the
        /// current value and is not empty, so clearing the field changes nothing.
        /// </summary>
        private void MI_MainMenu_Tools_ChangeID_Click(object sender, EventArgs e)
        {

            string l_Config_ID = Globals.ConfigFile.GetParameter(C_Section_Display, C_Parm_ID);

            Dialog_Change_ID l_Dialog_Change_ID = new Dialog_Change_ID();

            Size l_Location_Offset = new Size(30, 30);

            l_Dialog_Change_ID.DisplayOffset = this.Location + l_Location_Offset;

            l_Dialog_Change_ID.ID = l_Config_ID;

            DialogResult l_Dialog_Return = l_Dialog_Change_ID.ShowDialog();

            string l_GUI_ID = l_Dialog_Change_ID.ID;

            if ((l_GUI_ID != l_Config_ID) && (l_GUI_ID != string.Empty))
            {

                // SetParameter runs before SystemRestart; SetupFormTitle reads this same section
                // and key when it builds the title.
                Globals.ConfigFile.SetParameter(C_Section_Display, C_Parm_ID, l_GUI_ID, "ID in GUI Caption Bar", 41);

                SystemRestart();

            }

        }

        /// <summary>
        /// Only a right-button press toggles context help; a left press is left to the menu's
        /// normal drop-down.
        /// </summary>
        private void MI_MainMenu_Help_MouseDown(object sender, MouseEventArgs e)
        {

            switch (e.Button)
            {

                case MouseButtons.Left:

                    break;

                case MouseButtons.Right:

                    ToggleContextHelp(sender, e);

                    break;

            }

        }

        /// <summary>
        /// Flips between two states read from HelpButton. "On" shows the caption help button and
        /// clears Maximize and Minimize, since Windows Forms shows the help button only when both
        /// are off, and it checks the Help menu and colours it red on yellow. "Off" restores both
        /// boxes and the default colours.
        /// </summary>
        private void ToggleContextHelp(object sender, MouseEventArgs e)
        {

            if (this.HelpButton)
            {

                this.HelpButton = false;
                this.MaximizeBox = true;
                this.MinimizeBox = true;

                MI_MainMenu_Help.Checked = false;

                MI_MainMenu_Help.ForeColor = System.Drawing.Color.Black;
                MI_MainMenu_Help.BackColor = SystemColors.Control;

            }
            else
            {

                this.HelpButton = true;
                this.MaximizeBox = false;
                this.MinimizeBox = false;

                MI_MainMenu_Help.Checked = true;

                MI_MainMenu_Help.ForeColor = Color.Red;
                MI_MainMenu_Help.BackColor = Color.Yellow;

            }

        }

        // Initialize Control Classes; Used By some Applications

        private void InitializeControlTags(Form theForm, string theTag)
        {

            // Only direct children are tagged; controls nested inside containers keep their own
            // Tag, because Controls is not searched recursively.
            foreach (Control l_Control in theForm.Controls)

                l_Control.Tag = theTag;

        }

        private void restartSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Application_Restart();

        }

        /// <summary>
        /// Shows a red notice, 70 pixels high and as wide as this form, at this form's location.
        /// DoEvents lets the notice paint, and it stays visible during SystemRestart's two-second
        /// pause.
        /// </summary>
        private void Application_Restart()
        {

            // Put Up Form to Notify Restart

            Form l_Restart_Message = new Form();

            l_Restart_Message.Text = "APPLICATION RESTART";
            l_Restart_Message.ForeColor = Color.White;
            l_Restart_Message.BackColor = Color.Red;

            Size l_Size = l_Restart_Message.Size;

            l_Size.Height = 70;
            l_Size.Width = this.Width;

            l_Restart_Message.Size = l_Size;

            l_Restart_Message.Show();

            // Location is set after Show because, with the default start position, a location set
            // before showing is replaced by one Windows chooses.
            l_Restart_Message.Location = this.Location;

            l_Restart_Message.BringToFront();
            Application.DoEvents();

            SystemRestart();

            l_Restart_Message.Close();

        }

        /// <summary>
        /// Waits 2000 ms on the UI thread, during which the window does not respond, then
        /// Application.Restart closes the application and starts a new instance with the same
        /// command line. Every restart path in this class goes through this virtual method.
        /// </summary>
        protected virtual void SystemRestart()
        {

            System.Threading.Thread.Sleep(2000);
            Application.Restart();

        }

        /// <summary>
        /// Closes the most recently opened section picker when this window closes, so it does not
        /// outlive the main form.
        /// </summary>
        private void BasicApp_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (m_Config_Section_Select_Form != null)

                m_Config_Section_Select_Form.Close();

        }

        // Default Method within BasicApp

        public virtual void ConfigReload_Section(string theSectionName)
        {

        }

        /// <summary>
        /// Shows per-module version text in a modeless dialog using Consolas 10, offset 10 pixels
        /// from this form. The dialog is sized to the measured text plus 20 pixels of height.
        /// Example: text measuring 400x180 gives a 400x200 dialog.
        /// </summary>
        private void versionsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Size l_offset = new Size(10, 10);
            string l_msg = APP_LIB.AppInfo.DisplayExecutableInfo();

            Dialog_Message l_Dialog = new Dialog_Message();

            l_Dialog.Text = "Module Version Information";
            l_Dialog.Message = l_msg;
            l_Dialog.DisplayOffset = this.Location + l_offset;

            l_Dialog.Font = new Font("Consolas", 10);

            Size l_form_size = System.Windows.Forms.TextRenderer.MeasureText(l_Dialog.Message, l_Dialog.Font);

            l_form_size.Height += 20;

            l_Dialog.Size = l_form_size;

            l_Dialog.Show();

        }

        /// <summary>
        /// The designer container, and with it both tooltips, is disposed only on explicit
        /// disposal; a finalizer call skips that managed cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// Designer layout: it creates the menu strip and its items, wires each Click to its
        /// handler, wires the Help menu's MouseDown to the toggle, and wires Load and FormClosing.
        /// It sets HelpButton to true, which the Load handler turns off again. It uses
        /// toolTipBasicForm1 from BasicForm, which exists because the base constructor has already
        /// run. ResetControls calls it a second time, so it has to work on a cleared form.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.MS_MainMenu = new System.Windows.Forms.MenuStrip();
            this.MI_MainMenu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_File_New = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_File_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_File_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_File_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_File_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Edit_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Edit_Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_Edit_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Edit_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Edit_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_Edit_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Tools_Customize = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Tools_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_Tools_EditConfigFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Tools_EditConfigSection = new System.Windows.Forms.ToolStripMenuItem();
            this.exportConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Tools_ResetConfigFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Tools_ChangeID = new System.Windows.Forms.ToolStripMenuItem();
            this.restartSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Help_HelpFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_Help_Contents = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Help_Index = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MainMenu_Help_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_MainMenu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.versionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipBasicApp1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipBasicApp2 = new System.Windows.Forms.ToolTip(this.components);
            this.MS_MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MS_MainMenu
            // 
            this.MS_MainMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.MS_MainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.MS_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_File,
            this.MI_MainMenu_Edit,
            this.MI_MainMenu_Tools,
            this.MI_MainMenu_Help});
            this.MS_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MS_MainMenu.Name = "MS_MainMenu";
            this.MS_MainMenu.ShowItemToolTips = true;
            this.MS_MainMenu.Size = new System.Drawing.Size(298, 24);
            this.MS_MainMenu.TabIndex = 1;
            this.MS_MainMenu.Text = "Main Menu";
            this.toolTipBasicApp2.SetToolTip(this.MS_MainMenu, "\r\n");
            // 
            // MI_MainMenu_File
            // 
            this.MI_MainMenu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_File_New,
            this.MI_MainMenu_File_Open,
            this.toolStripSeparator,
            this.MI_MainMenu_File_Save,
            this.MI_MainMenu_File_SaveAs,
            this.toolStripSeparator1,
            this.MI_MainMenu_File_Print,
            this.MI_MainMenu_File_PrintPreview,
            this.toolStripSeparator2,
            this.MI_MainMenu_File_Exit});
            this.MI_MainMenu_File.Name = "MI_MainMenu_File";
            this.MI_MainMenu_File.Size = new System.Drawing.Size(37, 20);
            this.MI_MainMenu_File.Tag = "";
            this.MI_MainMenu_File.Text = "&File";
            this.MI_MainMenu_File.ToolTipText = "File: New, Open, Save, Save As, Print, Print Preview, Exit";
            // 
            // MI_MainMenu_File_New
            // 
            this.MI_MainMenu_File_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_File_New.Name = "MI_MainMenu_File_New";
            this.MI_MainMenu_File_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.MI_MainMenu_File_New.Size = new System.Drawing.Size(146, 22);
            this.MI_MainMenu_File_New.Tag = "";
            this.MI_MainMenu_File_New.Text = "&New";
            this.MI_MainMenu_File_New.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // MI_MainMenu_File_Open
            // 
            this.MI_MainMenu_File_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_File_Open.Name = "MI_MainMenu_File_Open";
            this.MI_MainMenu_File_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.MI_MainMenu_File_Open.Size = new System.Drawing.Size(146, 22);
            this.MI_MainMenu_File_Open.Tag = "";
            this.MI_MainMenu_File_Open.Text = "&Open";
            this.MI_MainMenu_File_Open.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(143, 6);
            // 
            // MI_MainMenu_File_Save
            // 
            this.MI_MainMenu_File_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_File_Save.Name = "MI_MainMenu_File_Save";
            this.MI_MainMenu_File_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.MI_MainMenu_File_Save.Size = new System.Drawing.Size(146, 22);
            this.MI_MainMenu_File_Save.Tag = "";
            this.MI_MainMenu_File_Save.Text = "&Save";
            this.MI_MainMenu_File_Save.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // MI_MainMenu_File_SaveAs
            // 
            this.MI_MainMenu_File_SaveAs.Name = "MI_MainMenu_File_SaveAs";
            this.MI_MainMenu_File_SaveAs.Size = new System.Drawing.Size(146, 22);
            this.MI_MainMenu_File_SaveAs.Tag = "";
            this.MI_MainMenu_File_SaveAs.Text = "Save &As";
            this.MI_MainMenu_File_SaveAs.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            // 
            // MI_MainMenu_File_Print
            // 
            this.MI_MainMenu_File_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_File_Print.Name = "MI_MainMenu_File_Print";
            this.MI_MainMenu_File_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.MI_MainMenu_File_Print.Size = new System.Drawing.Size(146, 22);
            this.MI_MainMenu_File_Print.Tag = "";
            this.MI_MainMenu_File_Print.Text = "&Print";
            this.MI_MainMenu_File_Print.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // MI_MainMenu_File_PrintPreview
            // 
            this.MI_MainMenu_File_PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_File_PrintPreview.Name = "MI_MainMenu_File_PrintPreview";
            this.MI_MainMenu_File_PrintPreview.Size = new System.Drawing.Size(146, 22);
            this.MI_MainMenu_File_PrintPreview.Tag = "";
            this.MI_MainMenu_File_PrintPreview.Text = "Print Pre&view";
            this.MI_MainMenu_File_PrintPreview.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // MI_MainMenu_File_Exit
            // 
            this.MI_MainMenu_File_Exit.Name = "MI_MainMenu_File_Exit";
            this.MI_MainMenu_File_Exit.Size = new System.Drawing.Size(146, 22);
            this.MI_MainMenu_File_Exit.Tag = "";
            this.MI_MainMenu_File_Exit.Text = "E&xit";
            this.MI_MainMenu_File_Exit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Edit
            // 
            this.MI_MainMenu_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_Edit_Undo,
            this.MI_MainMenu_Edit_Redo,
            this.toolStripSeparator3,
            this.MI_MainMenu_Edit_Cut,
            this.MI_MainMenu_Edit_Copy,
            this.MI_MainMenu_Edit_Paste,
            this.toolStripSeparator4,
            this.MI_MainMenu_Edit_SelectAll});
            this.MI_MainMenu_Edit.Name = "MI_MainMenu_Edit";
            this.MI_MainMenu_Edit.Size = new System.Drawing.Size(39, 20);
            this.MI_MainMenu_Edit.Tag = "";
            this.MI_MainMenu_Edit.Text = "&Edit";
            this.MI_MainMenu_Edit.ToolTipText = "Edit: Undo, Redo, Cut, Copy, Paste, Select All";
            // 
            // MI_MainMenu_Edit_Undo
            // 
            this.MI_MainMenu_Edit_Undo.Name = "MI_MainMenu_Edit_Undo";
            this.MI_MainMenu_Edit_Undo.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Edit_Undo.Tag = "";
            this.MI_MainMenu_Edit_Undo.Text = "&Undo";
            this.MI_MainMenu_Edit_Undo.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Edit_Redo
            // 
            this.MI_MainMenu_Edit_Redo.Name = "MI_MainMenu_Edit_Redo";
            this.MI_MainMenu_Edit_Redo.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Edit_Redo.Tag = "";
            this.MI_MainMenu_Edit_Redo.Text = "&Redo";
            this.MI_MainMenu_Edit_Redo.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(119, 6);
            // 
            // MI_MainMenu_Edit_Cut
            // 
            this.MI_MainMenu_Edit_Cut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_Edit_Cut.Name = "MI_MainMenu_Edit_Cut";
            this.MI_MainMenu_Edit_Cut.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Edit_Cut.Tag = "";
            this.MI_MainMenu_Edit_Cut.Text = "Cut";
            this.MI_MainMenu_Edit_Cut.Click += new System.EventHandler(this.MI_MainMenu_Edit_Cut_Click);
            // 
            // MI_MainMenu_Edit_Copy
            // 
            this.MI_MainMenu_Edit_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_Edit_Copy.Name = "MI_MainMenu_Edit_Copy";
            this.MI_MainMenu_Edit_Copy.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Edit_Copy.Tag = "";
            this.MI_MainMenu_Edit_Copy.Text = "Copy";
            this.MI_MainMenu_Edit_Copy.Click += new System.EventHandler(this.MI_MainMenu_Edit_Copy_Click);
            // 
            // MI_MainMenu_Edit_Paste
            // 
            this.MI_MainMenu_Edit_Paste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_MainMenu_Edit_Paste.Name = "MI_MainMenu_Edit_Paste";
            this.MI_MainMenu_Edit_Paste.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Edit_Paste.Tag = "";
            this.MI_MainMenu_Edit_Paste.Text = "Paste";
            this.MI_MainMenu_Edit_Paste.Click += new System.EventHandler(this.MI_MainMenu_Edit_Paste_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(119, 6);
            // 
            // MI_MainMenu_Edit_SelectAll
            // 
            this.MI_MainMenu_Edit_SelectAll.Name = "MI_MainMenu_Edit_SelectAll";
            this.MI_MainMenu_Edit_SelectAll.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Edit_SelectAll.Tag = "";
            this.MI_MainMenu_Edit_SelectAll.Text = "Select &All";
            this.MI_MainMenu_Edit_SelectAll.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Tools
            // 
            this.MI_MainMenu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_Tools_Customize,
            this.MI_MainMenu_Tools_Options,
            this.toolStripSeparator7,
            this.MI_MainMenu_Tools_EditConfigFile,
            this.MI_MainMenu_Tools_EditConfigSection,
            this.exportConfigFileToolStripMenuItem,
            this.importConfigFileToolStripMenuItem,
            this.MI_MainMenu_Tools_ResetConfigFile,
            this.MI_MainMenu_Tools_ChangeID,
            this.restartSystemToolStripMenuItem});
            this.MI_MainMenu_Tools.Name = "MI_MainMenu_Tools";
            this.MI_MainMenu_Tools.Size = new System.Drawing.Size(46, 20);
            this.MI_MainMenu_Tools.Tag = "";
            this.MI_MainMenu_Tools.Text = "Tools";
            this.MI_MainMenu_Tools.ToolTipText = "Tools: Customize, Options, Edit Config File";
            // 
            // MI_MainMenu_Tools_Customize
            // 
            this.MI_MainMenu_Tools_Customize.Name = "MI_MainMenu_Tools_Customize";
            this.MI_MainMenu_Tools_Customize.Size = new System.Drawing.Size(180, 22);
            this.MI_MainMenu_Tools_Customize.Tag = "";
            this.MI_MainMenu_Tools_Customize.Text = "&Customize";
            this.MI_MainMenu_Tools_Customize.ToolTipText = "Customize Application";
            this.MI_MainMenu_Tools_Customize.Click += new System.EventHandler(this.customizeToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Tools_Options
            // 
            this.MI_MainMenu_Tools_Options.Name = "MI_MainMenu_Tools_Options";
            this.MI_MainMenu_Tools_Options.Size = new System.Drawing.Size(180, 22);
            this.MI_MainMenu_Tools_Options.Tag = "";
            this.MI_MainMenu_Tools_Options.Text = "&Options";
            this.MI_MainMenu_Tools_Options.ToolTipText = "Select Application Options";
            this.MI_MainMenu_Tools_Options.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            // 
            // MI_MainMenu_Tools_EditConfigFile
            // 
            this.MI_MainMenu_Tools_EditConfigFile.Name = "MI_MainMenu_Tools_EditConfigFile";
            this.MI_MainMenu_Tools_EditConfigFile.Size = new System.Drawing.Size(180, 22);
            this.MI_MainMenu_Tools_EditConfigFile.Tag = "";
            this.MI_MainMenu_Tools_EditConfigFile.Text = "Edit Config File";
            this.MI_MainMenu_Tools_EditConfigFile.ToolTipText = "Edit Config File Using NotePad or Other Editor";
            this.MI_MainMenu_Tools_EditConfigFile.Click += new System.EventHandler(this.editConfigFileToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Tools_EditConfigSection
            // 
            this.MI_MainMenu_Tools_EditConfigSection.Name = "MI_MainMenu_Tools_EditConfigSection";
            this.MI_MainMenu_Tools_EditConfigSection.Size = new System.Drawing.Size(180, 22);
            this.MI_MainMenu_Tools_EditConfigSection.Text = "Edit Config Section";
            this.MI_MainMenu_Tools_EditConfigSection.ToolTipText = "Edit Section of Configuration File";
            this.MI_MainMenu_Tools_EditConfigSection.Click += new System.EventHandler(this.MI_MainMenu_Tools_EditConfigSection_Click);
            // 
            // exportConfigFileToolStripMenuItem
            // 
            this.exportConfigFileToolStripMenuItem.Name = "exportConfigFileToolStripMenuItem";
            this.exportConfigFileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exportConfigFileToolStripMenuItem.Text = "Export Config File";
            this.exportConfigFileToolStripMenuItem.ToolTipText = "Export Config File to User Selected File";
            this.exportConfigFileToolStripMenuItem.Click += new System.EventHandler(this.ConfigFile_Export);
            // 
            // importConfigFileToolStripMenuItem
            // 
            this.importConfigFileToolStripMenuItem.Name = "importConfigFileToolStripMenuItem";
            this.importConfigFileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.importConfigFileToolStripMenuItem.Text = "Import Config File";
            this.importConfigFileToolStripMenuItem.ToolTipText = "Import Config File from User Selected File";
            this.importConfigFileToolStripMenuItem.Click += new System.EventHandler(this.ConfigFile_Import);
            // 
            // MI_MainMenu_Tools_ResetConfigFile
            // 
            this.MI_MainMenu_Tools_ResetConfigFile.Name = "MI_MainMenu_Tools_ResetConfigFile";
            this.MI_MainMenu_Tools_ResetConfigFile.Size = new System.Drawing.Size(180, 22);
            this.MI_MainMenu_Tools_ResetConfigFile.Text = "Reset Config File";
            this.MI_MainMenu_Tools_ResetConfigFile.ToolTipText = "Reset Config File to Installation Defaults, Using *.ini.ini file";
            this.MI_MainMenu_Tools_ResetConfigFile.Click += new System.EventHandler(this.resetConfigFileToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Tools_ChangeID
            // 
            this.MI_MainMenu_Tools_ChangeID.Name = "MI_MainMenu_Tools_ChangeID";
            this.MI_MainMenu_Tools_ChangeID.Size = new System.Drawing.Size(180, 22);
            this.MI_MainMenu_Tools_ChangeID.Text = "Change ID";
            this.MI_MainMenu_Tools_ChangeID.ToolTipText = "Change ID";
            this.MI_MainMenu_Tools_ChangeID.Click += new System.EventHandler(this.MI_MainMenu_Tools_ChangeID_Click);
            // 
            // restartSystemToolStripMenuItem
            // 
            this.restartSystemToolStripMenuItem.Name = "restartSystemToolStripMenuItem";
            this.restartSystemToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.restartSystemToolStripMenuItem.Text = "Restart Application";
            this.restartSystemToolStripMenuItem.ToolTipText = "Restart Application";
            this.restartSystemToolStripMenuItem.Click += new System.EventHandler(this.restartSystemToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Help
            // 
            this.MI_MainMenu_Help.DoubleClickEnabled = true;
            this.MI_MainMenu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_Help_HelpFile,
            this.toolStripSeparator6,
            this.MI_MainMenu_Help_Contents,
            this.MI_MainMenu_Help_Index,
            this.MI_MainMenu_Help_Search,
            this.toolStripSeparator5,
            this.MI_MainMenu_Help_About,
            this.toolStripSeparator8,
            this.versionsToolStripMenuItem});
            this.MI_MainMenu_Help.Name = "MI_MainMenu_Help";
            this.MI_MainMenu_Help.Size = new System.Drawing.Size(44, 20);
            this.MI_MainMenu_Help.Tag = "";
            this.MI_MainMenu_Help.Text = "&Help";
            this.MI_MainMenu_Help.ToolTipText = "Help: Contents, Index, Search, About\r\nRight Click to Toggle Context Sensitive Help ON/OFF";
            this.MI_MainMenu_Help.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MI_MainMenu_Help_MouseDown);
            // 
            // MI_MainMenu_Help_HelpFile
            // 
            this.MI_MainMenu_Help_HelpFile.Name = "MI_MainMenu_Help_HelpFile";
            this.MI_MainMenu_Help_HelpFile.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Help_HelpFile.Tag = "";
            this.MI_MainMenu_Help_HelpFile.Text = "Help File";
            this.MI_MainMenu_Help_HelpFile.ToolTipText = "Beginning of Help File";
            this.MI_MainMenu_Help_HelpFile.Click += new System.EventHandler(this.topOfHelpToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(119, 6);
            // 
            // MI_MainMenu_Help_Contents
            // 
            this.MI_MainMenu_Help_Contents.Name = "MI_MainMenu_Help_Contents";
            this.MI_MainMenu_Help_Contents.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Help_Contents.Tag = "";
            this.MI_MainMenu_Help_Contents.Text = "&Contents";
            this.MI_MainMenu_Help_Contents.ToolTipText = "Help File Contents";
            this.MI_MainMenu_Help_Contents.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Help_Index
            // 
            this.MI_MainMenu_Help_Index.Name = "MI_MainMenu_Help_Index";
            this.MI_MainMenu_Help_Index.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Help_Index.Tag = "";
            this.MI_MainMenu_Help_Index.Text = "&Index";
            this.MI_MainMenu_Help_Index.ToolTipText = "Help File Index";
            this.MI_MainMenu_Help_Index.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // MI_MainMenu_Help_Search
            // 
            this.MI_MainMenu_Help_Search.Name = "MI_MainMenu_Help_Search";
            this.MI_MainMenu_Help_Search.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Help_Search.Tag = "";
            this.MI_MainMenu_Help_Search.Text = "&Search";
            this.MI_MainMenu_Help_Search.ToolTipText = "Help File Search";
            this.MI_MainMenu_Help_Search.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(119, 6);
            // 
            // MI_MainMenu_Help_About
            // 
            this.MI_MainMenu_Help_About.Name = "MI_MainMenu_Help_About";
            this.MI_MainMenu_Help_About.Size = new System.Drawing.Size(122, 22);
            this.MI_MainMenu_Help_About.Tag = "";
            this.MI_MainMenu_Help_About.Text = "&About...";
            this.MI_MainMenu_Help_About.ToolTipText = "About Application";
            this.MI_MainMenu_Help_About.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(119, 6);
            // 
            // versionsToolStripMenuItem
            // 
            this.versionsToolStripMenuItem.Name = "versionsToolStripMenuItem";
            this.versionsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.versionsToolStripMenuItem.Text = "Versions";
            this.versionsToolStripMenuItem.Click += new System.EventHandler(this.versionsToolStripMenuItem_Click);
            // 
            // toolTipBasicApp2
            // 
            this.toolTipBasicApp2.AutomaticDelay = 2000;
            this.toolTipBasicApp2.IsBalloon = true;
            // 
            // BasicApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 136);
            this.Controls.Add(this.MS_MainMenu);
            this.HelpButton = true;
            this.MainMenuStrip = this.MS_MainMenu;
            this.Name = "BasicApp";
            this.Text = "Basic App Form";
            this.toolTipBasicForm1.SetToolTip(this, "Basic Form");
            this.toolTipBasicApp1.SetToolTip(this, "Basic App");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BasicApp_FormClosing);
            this.Load += new System.EventHandler(this.BasicApp_Load);
            this.Controls.SetChildIndex(this.MS_MainMenu, 0);
            this.MS_MainMenu.ResumeLayout(false);
            this.MS_MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
