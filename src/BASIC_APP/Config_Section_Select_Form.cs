/*
 * Lets the user pick a section of the shared config file and edit its body as raw text. On load,
 * the list gets every section name that contains a non-space character. Selecting a name copies
 * that section's lines into the text box. Save writes the text back through SetSection, which
 * saves the file at once, and then asks the owning BasicApp to reload that section.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BASIC_FORM;

namespace BASIC_APP
{
    // Tools > Edit Config Section: Edit One Section of the Config File

    public class Config_Section_Select_Form : Form
    {
        public BasicApp m_BasicApp;
        /// <summary>
        /// The caller sets this before the form loads.
        /// </summary>
        public Point m_APP_Form_Location;

        private System.Windows.Forms.ListBox LB_Sections;
        private System.Windows.Forms.TextBox TB_Section;
        private System.Windows.Forms.Button B_Save;

        public Config_Section_Select_Form(BasicApp theBasicApp)
        {

            InitializeComponent();

            m_BasicApp = theBasicApp;

        }

        private void Config_Section_Select_Form_Load(object sender, EventArgs e)
        {

            // Places the form just right of the main form; for example, location (100, 50) and
            // width 356 give (456, 50).
            this.Location = m_APP_Form_Location + new Size(m_BasicApp.Width, 0);

            foreach (string l_Section in Globals.ConfigFile.GetSectionNames("\\S+"))

                LB_Sections.Items.Add(l_Section);

        }

        private void LB_Sections_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (LB_Sections.SelectedItem != null)

                TB_Section.Text = Globals.ConfigFile.GetSection((string)LB_Sections.SelectedItem);

        }

        private void B_Save_Click(object sender, EventArgs e)
        {

            // With no selection there is no section to write, so nothing is saved.
            if (LB_Sections.SelectedItem == null)

                return;

            string l_Section = (string)LB_Sections.SelectedItem;

            Globals.ConfigFile.SetSection(l_Section, TB_Section.Text);

            m_BasicApp.ConfigReload_Section(l_Section);

        }

        private void InitializeComponent()
        {

            this.LB_Sections = new System.Windows.Forms.ListBox();
            this.TB_Section = new System.Windows.Forms.TextBox();
            this.B_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LB_Sections
            // 
            this.LB_Sections.Location = new System.Drawing.Point(12, 12);
            this.LB_Sections.Name = "LB_Sections";
            this.LB_Sections.Size = new System.Drawing.Size(120, 238);
            this.LB_Sections.TabIndex = 0;
            this.LB_Sections.SelectedIndexChanged += new System.EventHandler(this.LB_Sections_SelectedIndexChanged);
            // 
            // TB_Section
            // 
            this.TB_Section.AcceptsReturn = true;
            this.TB_Section.Location = new System.Drawing.Point(144, 12);
            this.TB_Section.Multiline = true;
            this.TB_Section.Name = "TB_Section";
            this.TB_Section.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TB_Section.Size = new System.Drawing.Size(330, 238);
            this.TB_Section.TabIndex = 1;
            this.TB_Section.WordWrap = false;
            // 
            // B_Save
            // 
            this.B_Save.Location = new System.Drawing.Point(399, 260);
            this.B_Save.Name = "B_Save";
            this.B_Save.Size = new System.Drawing.Size(75, 23);
            this.B_Save.TabIndex = 2;
            this.B_Save.Text = "Save";
            this.B_Save.Click += new System.EventHandler(this.B_Save_Click);
            // 
            // Config_Section_Select_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 295);
            this.Controls.Add(this.LB_Sections);
            this.Controls.Add(this.TB_Section);
            this.Controls.Add(this.B_Save);
            this.Name = "Config_Section_Select_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edit Config Section";
            this.Load += new System.EventHandler(this.Config_Section_Select_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
