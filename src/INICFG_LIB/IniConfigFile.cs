/*
 * Keeps the whole text of an INI-style file in memory as Buffer and reads or rewrites parameters
 * and sections by splitting it into lines. Every change goes through SetLines, which joins the
 * lines back, marks the buffer dirty and writes it to disk at once. Section names match without
 * regard to case, and a section ends at the next header or at the end. Edit starts an external
 * program on the file, falling back to xdg-open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace INICFG_LIB
{
    public class IniConfigFile
    {
        const string C_Section_Options = "Options";
        const string C_Parm_Editor = "Editor";
        const string C_Default_Program = "xdg-open";

        string m_Fullpath;

        /// <summary>
        /// Callers can change this directly; such edits reach disk only after BufferIsDirty is set
        /// and SaveBuffer runs.
        /// </summary>
        public string Buffer = "";
        public bool BufferIsDirty = false;

        public IniConfigFile(string theFilename, bool theLoadBuffer)
        {

            // The path is made full once, against the current folder.
            m_Fullpath = Path.GetFullPath(theFilename);

            if (theLoadBuffer)

                LoadBuffer();

        }

        public string Fullpath
        {

            get { return m_Fullpath; }

        }

        public string Directory
        {

            get { return Path.GetDirectoryName(m_Fullpath); }

        }

        public void LoadBuffer()
        {

            // A missing file gives an empty buffer, so the first set call creates the file.
            Buffer = File.Exists(m_Fullpath) ? File.ReadAllText(m_Fullpath) : "";

            BufferIsDirty = false;

        }

        public void SaveBuffer()
        {

            // A clean buffer is not written, so LoadBuffer followed by SaveBuffer leaves the file
            // untouched.
            if (!BufferIsDirty)

                return;

            File.WriteAllText(m_Fullpath, Buffer);

            BufferIsDirty = false;

        }

        public void Buffer_Dirty()
        {

            BufferIsDirty = true;

            SaveBuffer();

        }

        public string GetParameter(string theSection, string theName)
        {

            List<string> l_Lines = GetLines();

            int l_End;
            int l_Line = FindParameter(l_Lines, theSection, theName, out l_End);

            if (l_Line < 0)

                return "";

            // Takes everything after the first equals sign and cuts at the first semicolon; for
            // example, Browser = firefox ; main gives firefox.
            string l_Value = l_Lines[l_Line].Substring(l_Lines[l_Line].IndexOf('=') + 1);

            int l_Comment = l_Value.IndexOf(';');

            if (l_Comment >= 0)

                l_Value = l_Value.Substring(0, l_Comment);

            return l_Value.Trim();

        }

        public void SetParameter(string theSection, string theName, string theValue, string theComment, int theColumn)
        {

            List<string> l_Lines = GetLines();

            string l_Parameter = theName + "=" + theValue;

            // The comment starts at 1-based column theColumn, or one space after the value if that
            // is further. For example, Editor=vi with column 20 pads to 19 characters, then adds
            // the semicolon.
            if (theComment.Length > 0)

                l_Parameter = l_Parameter.PadRight(Math.Max(theColumn - 1, l_Parameter.Length + 1)) + "; " + theComment;

            int l_End;
            int l_Line = FindParameter(l_Lines, theSection, theName, out l_End);

            // An existing line is replaced whole, so its old comment is kept only if passed again.
            if (l_Line >= 0)

                l_Lines[l_Line] = l_Parameter;

            else if (l_End >= 0)
            {

                // ADD after the Last Non Blank Line of the Section

                while (l_Lines[l_End - 1].Trim().Length == 0)

                    l_End--;

                // Backing up stops at the header at the latest, since the header is not blank. For
                // example, with the header at 2, a key at 3, blanks at 4 and 5 and the next header
                // at 6, l_End goes 6, 5, 4, and the line goes in at 4.
                l_Lines.Insert(l_End, l_Parameter);

            }
            else
            {

                // A missing section is appended at the end with the parameter as its only line.
                l_Lines.Add("[" + theSection + "]");
                l_Lines.Add(l_Parameter);

            }

            SetLines(l_Lines);

        }

        public string GetSection(string theSection)
        {

            List<string> l_Lines = GetLines();

            int l_End;
            int l_Start = FindSection(l_Lines, theSection, out l_End);

            if (l_Start < 0)

                return "";

            // Blank lines are included; an empty section gives an empty string, the same as a
            // missing one.
            return string.Join(Environment.NewLine, l_Lines.GetRange(l_Start + 1, l_End - l_Start - 1));

        }

        public void SetSection(string theSection, string theText)
        {

            List<string> l_Lines = GetLines();

            int l_End;
            int l_Start = FindSection(l_Lines, theSection, out l_End);

            if (l_Start < 0)
            {

                l_Lines.Add("[" + theSection + "]");

                l_Start = l_Lines.Count - 1;

            }
            else

                l_Lines.RemoveRange(l_Start + 1, l_End - l_Start - 1);

            // The existing header is kept. An empty text inserts one blank line, since splitting
            // an empty string gives one empty entry.
            l_Lines.InsertRange(l_Start + 1, SplitLines(theText));

            SetLines(l_Lines);

        }

        public ArrayList GetSectionNames(string thePattern)
        {

            ArrayList l_Names = new ArrayList();

            foreach (string l_Line in GetLines())
            {

                string l_Name = SectionName(l_Line);

                // The pattern may match anywhere in the name; duplicate sections are listed once
                // each time they appear.
                if (l_Name != null && Regex.IsMatch(l_Name, thePattern))

                    l_Names.Add(l_Name);

            }

            return l_Names;

        }

        public int Edit(string theEditor)
        {

            // An empty argument falls back to the Editor value in Options, which may itself be
            // empty.
            string l_Editor = theEditor.Length > 0 ? theEditor : GetParameter(C_Section_Options, C_Parm_Editor);

            try
            {

                // Returns 0 when the editor starts and 1 otherwise, whether or not xdg-open then
                // starts.
                OpenWith(l_Editor);

                return 0;

            }
            catch (Exception)
            {

                // USE the System's Default Program for the File: Mono's Shell Execute Cannot Open a Document, xdg-open Can

                try
                {

                    OpenWith(C_Default_Program);

                }
                catch (Exception)
                {

                }

                return 1;

            }

        }

        void OpenWith(string theProgram)
        {

            // Quoting keeps a path with spaces as one argument.
            ProcessStartInfo l_Start = new ProcessStartInfo(theProgram, "\"" + m_Fullpath + "\"");

            l_Start.UseShellExecute = false;

            Process.Start(l_Start);

        }

        public void Backup(string theFilename)
        {

            // Writes the in-memory Buffer, not the file on disk.
            string l_Filename = theFilename.Length > 0 ? theFilename : m_Fullpath + ".bak";

            File.WriteAllText(l_Filename, Buffer);

        }

        List<string> GetLines()
        {

            // Splits on CRLF or LF; SetLines joins with Environment.NewLine, so any set call
            // rewrites every line ending in the platform's style.
            return new List<string>(SplitLines(Buffer));

        }

        void SetLines(List<string> theLines)
        {

            Buffer = string.Join(Environment.NewLine, theLines);

            Buffer_Dirty();

        }

        static string[] SplitLines(string theText)
        {

            // StringSplitOptions.None keeps blank lines and a trailing empty entry, so joining
            // restores the line layout.
            return theText.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

        }

        static string SectionName(string theLine)
        {

            string l_Line = theLine.Trim();

            // Inner spaces are trimmed, so [ Options ] names Options.
            if (l_Line.StartsWith("[") && l_Line.EndsWith("]"))

                return l_Line.Substring(1, l_Line.Length - 2).Trim();

            return null;

        }

        // Returns the Line of the Section Header, or -1; theEnd is the Line after the Section, or -1

        static int FindSection(List<string> theLines, string theSection, out int theEnd)
        {

            theEnd = -1;

            // The first matching header wins; a later duplicate is never found.
            int l_Start = theLines.FindIndex(l_Line => string.Equals(SectionName(l_Line), theSection, StringComparison.OrdinalIgnoreCase));

            if (l_Start < 0)

                return -1;

            theEnd = theLines.FindIndex(l_Start + 1, l_Line => SectionName(l_Line) != null);

            if (theEnd < 0)

                theEnd = theLines.Count;

            return l_Start;

        }

        static int FindParameter(List<string> theLines, string theSection, string theName, out int theEnd)
        {

            int l_Start = FindSection(theLines, theSection, out theEnd);

            // When the section is missing, the l_Start check skips the loop and leaves theEnd at
            // -1, which tells SetParameter to append a new section.
            for (int l_Index = l_Start + 1; l_Start >= 0 && l_Index < theEnd; l_Index++)
            {

                string l_Line = theLines[l_Index];

                int l_Equal = l_Line.IndexOf('=');

                // A key needs at least one character before the equals sign and must not be a
                // semicolon comment; it is trimmed and compared without case.
                if (l_Equal > 0 && !l_Line.TrimStart().StartsWith(";") && string.Equals(l_Line.Substring(0, l_Equal).Trim(), theName, StringComparison.OrdinalIgnoreCase))

                    return l_Index;

            }

            return -1;

        }
    }
}
