/*
 * Keeps an ordered list of file paths in a grid. The user can add, delete and reorder entries,
 * mark one row as the idle row, and save or load the list as an XSPF playlist that also carries
 * repeat, time-slot mask and idle byte settings. The shared state lives behind three properties,
 * FileName, IdleIndex and IsModify, and each one mirrors its value into a label. Every edit sets
 * IsModify. New, Load, form closing and Exit first offer to save by calling the save handler. The
 * idle row is stored only as an index, so every delete or move must adjust IdleIndex, unstyling
 * the old row with SetRowIdle before the index changes and styling the new one after.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace PlayListCreater
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Path of the current playlist file; the empty string means it has not been saved or
        /// loaded yet, so saving first asks for a name.
        /// </summary>
        string fileName = "";
        /// <summary>
        /// Grid row index of the idle row, or -1 when there is none; it must always point at an
        /// existing row because the IdleIndex setter reads that row's text.
        /// </summary>
        int idleIndex = -1;
        /// <summary>
        /// True once the grid or any setting differs from the last save, load or new; set it
        /// through IsModify so the marker label follows.
        /// </summary>
        private bool isModify = false;

        /// <summary>
        /// Shows or hides the modify marker label alongside the flag.
        /// </summary>
        private bool IsModify
        {
            get { return isModify; }
            set
            {
                isModify = value;
                labelModify.Visible = isModify;
            }
        }

        /// <summary>
        /// Setting the empty string shows the new playlist caption; any other value shows the path
        /// itself.
        /// </summary>
        private string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                if (fileName == "")
                {
                    labelPlayListFileName.Text = "new playlist";
                }
                else
                {
                    labelPlayListFileName.Text = fileName;
                }
            }
        }

        /// <summary>
        /// The setter reads the idle row's text, so assign it only after the grid holds that row,
        /// or assign -1. With an idle row the idle byte box is disabled, and saving skips idlebyte
        /// exactly when the box is disabled.
        /// </summary>
        private int IdleIndex
        {
            get { return idleIndex; }
            set
            {
                idleIndex = value;
                if (idleIndex != -1)
                {
                    labelIDLEFileName.Text = PlayList.Rows[idleIndex].Cells[0].Value.ToString();
                    textIdleByte.Enabled = false;
                }
                else
                {
                    labelIDLEFileName.Text = "no IDLE row";
                    textIdleByte.Enabled = true;
                }
            }
        }

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SelectedRows is not kept in row order, so the indexes are sorted ascending. Delete and
        /// move down walk the result backwards, and move up walks it forwards.
        /// </summary>
        private int[] GetSelectedIndexes()
        {
            int[] indexes = new int[PlayList.SelectedRows.Count];
            for (int i = 0; i < PlayList.SelectedRows.Count; i++)
            {
                indexes[i] = PlayList.SelectedRows[i].Index;
            }
            Array.Sort(indexes);
            return indexes;
        }

        /// <summary>
        /// Colors the current IdleIndex row bold on grey (true) or regular on white (false). The
        /// bounds check makes calls with IdleIndex -1 do nothing, so callers can unstyle
        /// unconditionally before changing the index.
        /// </summary>
        private void SetRowIdle(bool action)
        {
            if ((IdleIndex < 0) || (IdleIndex >= PlayList.Rows.Count))
                return;

            if (action)
            {
                PlayList.Rows[IdleIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 220, 220, 220);
                PlayList.Rows[IdleIndex].DefaultCellStyle.Font = new Font(PlayList.Font, FontStyle.Bold);
            }
            else
            {
                PlayList.Rows[IdleIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255, 255);
                PlayList.Rows[IdleIndex].DefaultCellStyle.Font = new Font(PlayList.Font, FontStyle.Regular);
            }
        }

        private void buttonAddFile_Click(object sender, EventArgs e)
        {
            // The load handler reuses this dialog with single select and a playlist-only filter,
            // so both settings are restored on every open.
            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "All supported files (*.bfs, *.bin, *.raw, *.wav, *.xspf)|*.bfs;*.bin;*.raw;*.wav;*.xspf|Binary files (*.bfs, *.bin)|*.bfs;*.bin|Music files (*.raw, *.wav)|*.raw;*.wav|Playlist files (*.xspf)|*.xspf|All files|*.*";
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                {
                    PlayList.Rows.Add(openFileDialog1.FileNames[i]);
                }
                IsModify = true;
            }
        }

        /// <summary>
        /// Adds the full path of each file directly inside the folder; subfolders are not descended
        /// and names are not filtered. Callers set IsModify themselves.
        /// </summary>
        private void AddFilesFromFolder(string folderName)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(folderName);
            FileInfo[] fileInfo = dirInfo.GetFiles();
            for (int i = 0; i < fileInfo.Length; i++)
            {
                PlayList.Rows.Add(fileInfo[i].FullName);
            }
        }

        private void buttonAddFolder_Click(object sender, EventArgs e)
        {
            DialogResult dr = folderBrowserDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                AddFilesFromFolder(folderBrowserDialog1.SelectedPath);
                IsModify = true;
            }
        }

        private void buttonDeleteSelected_Click(object sender, EventArgs e)
        {
            // Rows are removed from the highest index down, so the smaller indexes still to be
            // removed keep pointing at the same rows.
            int[] indexes = GetSelectedIndexes();
            for (int i = indexes.Length - 1; i >= 0; i--)
            {
                // Deleting the idle row clears the mark; -1 is never greater than an index, so no
                // shift follows.
                if (IdleIndex == indexes[i])
                {
                    IdleIndex = -1;
                }
                // The comparison is taken before removal, and the decrement comes after RemoveAt
                // so the setter reads the row that has just slid into the new index. Example: idle
                // 5, deleting 3 then 2 gives 4, then 3.
                bool shiftIdle = IdleIndex > indexes[i];
                PlayList.Rows.RemoveAt(indexes[i]);
                if (shiftIdle)
                {
                    IdleIndex--;
                }
            }
            IsModify = true;
        }

        private void buttonSelectedUp_Click(object sender, EventArgs e)
        {
            int[] indexes = GetSelectedIndexes();
            // With nothing selected, the modified flag is left untouched.
            if (indexes.Length == 0)
            {
                return;
            }
            // Ascending order lets a contiguous block move as a whole: for rows 2 and 3, row 2
            // goes to 1, then row 3 goes to 2 and row 2 is selected again.
            for (int i = 0; i < indexes.Length; i++)
            {
                int idx = indexes[i];
                // Since indexes are ascending, a selected top row is visited first, so nothing
                // moves and IsModify stays as it was.
                if (idx == 0)
                    return;
                // Cell values are swapped rather than rows, so row styling stays with the position
                // and the idle mark has to be moved by hand below.
                string temp = PlayList.Rows[idx].Cells[0].Value.ToString();
                PlayList.Rows[idx].Cells[0].Value = PlayList.Rows[idx - 1].Cells[0].Value;
                PlayList.Rows[idx - 1].Cells[0].Value = temp;

                PlayList.Rows[idx].Selected = false;
                PlayList.Rows[idx - 1].Selected = true;

                // Either the idle row itself moved up or the row above it was pushed down, so the
                // mark follows the entry that was swapped.
                if (IdleIndex == idx)
                {
                    SetRowIdle(false);
                    IdleIndex--;
                    SetRowIdle(true);
                }
                else if (IdleIndex == (idx - 1))
                {
                    SetRowIdle(false);
                    IdleIndex++;
                    SetRowIdle(true);
                }

            }
            IsModify = true;
        }

        private void buttonSelectedDown_Click(object sender, EventArgs e)
        {
            int[] indexes = GetSelectedIndexes();
            if (indexes.Length == 0)
            {
                return;
            }
            // Walks from the highest selected index so a block moves down without overtaking
            // itself; a selected last row is seen first and stops the whole move.
            for (int i = indexes.Length - 1; i >= 0; i--)
            {
                int idx = indexes[i];
                if (idx == (PlayList.Rows.Count - 1))
                    return;
                string temp = PlayList.Rows[idx].Cells[0].Value.ToString();
                PlayList.Rows[idx].Cells[0].Value = PlayList.Rows[idx + 1].Cells[0].Value;
                PlayList.Rows[idx + 1].Cells[0].Value = temp;

                PlayList.Rows[idx].Selected = false;
                PlayList.Rows[idx + 1].Selected = true;

                // Same pairing as moving up, mirrored: the idle entry moved down, or it was pushed
                // up by the row moving past it.
                if (IdleIndex == idx)
                {
                    SetRowIdle(false);
                    IdleIndex++;
                    SetRowIdle(true);
                }
                else if (IdleIndex == (idx + 1))
                {
                    SetRowIdle(false);
                    IdleIndex--;
                    SetRowIdle(true);
                }
            }
            IsModify = true;
        }

        private void buttonNewPlayList_Click(object sender, EventArgs e)
        {
            // Cancel aborts the reset. Yes calls the save handler but resets even if that save was
            // cancelled or failed.
            if (IsModify)
            {
                DialogResult retMessage = MessageBox.Show("Playlist was modify. Save?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (retMessage == DialogResult.Cancel)
                {
                    return;
                }
                if (retMessage == DialogResult.Yes)
                {
                    buttonSavePlayList_Click(null, null);
                }
            }
            FileName = "";
            // The index is cleared before Rows.Clear, so the setter never reads a row that no
            // longer exists.
            IdleIndex = -1;
            PlayList.Rows.Clear();
            // Assigning the text and radios fires handlers that set IsModify, so the flag is
            // cleared last.
            textIdleByte.Text = "1";
            radioOrMask.Checked = true;
            radioLoop.Checked = true;
            IsModify = false;
        }

        private void buttonSavePlayList_Click(object sender, EventArgs e)
        {
            // Without a file name the user is asked for one; cancelling returns with IsModify
            // still true.
            if (FileName == "")
            {
                DialogResult dr = saveFileDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    FileName = saveFileDialog1.FileName;
                }
                else
                {
                    return;
                }
            }
            try
            {
                // The file is written in Windows-1251, matching the encoding named in the XML
                // header and the encoding the loader reads with.
                StreamWriter stream = new StreamWriter(FileName, false, Encoding.GetEncoding("windows-1251"));
                stream.WriteLine(@"<?xml version=""1.0"" encoding=""windows-1251""?>");
                stream.WriteLine(@"<playlist version=""1"" xmlns=""http://xspf.org/ns/0/"">");
                    stream.WriteLine(@"  <extension>");
                        string tmpString = "normal";
                        if (radioLoop.Checked)
                        {
                            tmpString = "loop";
                        }
                        stream.WriteLine(@"    <repeat>" + tmpString + @"</repeat>");
                        tmpString = "or";
                        if (radioAndMask.Checked)
                        {
                            tmpString = "and";
                        }
                        stream.WriteLine(@"    <tsmask>" + tmpString + @"</tsmask>");
                        // The idle byte box is disabled whenever an idle row exists, so idlebyte
                        // is written only for playlists without one.
                        if (textIdleByte.Enabled)
                        {
                            stream.WriteLine(@"    <idlebyte>" + textIdleByte.Text + @"</idlebyte>");
                        }
                    stream.WriteLine(@"  </extension>");

                    stream.WriteLine(@"  <trackList>");
                    for (int i = 0; i < PlayList.Rows.Count; i++)
                    {
                        stream.WriteLine(@"    <track>");
                        stream.WriteLine(@"      <location>" + "file:///" + PlayList.Rows[i].Cells[0].Value.ToString() + @"</location>");
                        bool isIdle = false;
                        if (IdleIndex == i)
                        {
                            isIdle = true;
                        }
                        stream.WriteLine(@"      <extension>");
                        // A bool concatenates as True or False, and the loader treats only the
                        // exact text True as the idle mark.
                        stream.WriteLine(@"        <idle>" + isIdle + @"</idle>");
                        stream.WriteLine(@"      </extension>");
                        stream.WriteLine(@"    </track>");
                    }
                    stream.WriteLine(@"  </trackList>");
                stream.WriteLine(@"</playlist>");

                stream.Close();
                // Cleared only after the whole file was written; on an exception the flag stays
                // set and an error box is shown.
                IsModify = false;
            }
            catch
            {
                MessageBox.Show("Playlist don't save. Maybe access denied", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the first repeat element. A missing opening tag selects loop but returns false, so
        /// the load is reported as corrupt. Example: &lt;repeat&gt;normal&lt;/repeat&gt; gives
        /// start plus 8 for the value start and length end minus start minus 8, which is normal.
        /// Any other value selects loop.
        /// </summary>
        private bool GetRepeateInfo(string str)
        {
            int index_start = str.IndexOf("<repeat>");
            int index_end = str.IndexOf("</repeat>");
            if (index_start == -1)
            {
                radioLoop.Checked = true;
                return false;
            }
            if (index_end == -1)
            {
                return false;
            }
            int delta = "<repeat>".Length;
            string tmp = str.Substring(index_start + delta, index_end - index_start - delta);
            switch (tmp)
            {
                case "normal":
                    radioNormal.Checked = true;
                    break;
                default:
                    radioLoop.Checked = true;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Unlike repeat, a missing tsmask element is accepted and selects the OR mask. A value of
        /// exactly and selects AND; anything else selects OR.
        /// </summary>
        bool GetMaskInfo(string str)
        {
            int index_start = str.IndexOf("<tsmask>");
            int index_end = str.IndexOf("</tsmask>");
            if (index_start == -1)
            {
                radioOrMask.Checked = true;
                return true;
            }
            if (index_end == -1)
            {
                return false;
            }
            int delta = "<tsmask>".Length;
            string tmp = str.Substring(index_start + delta, index_end - index_start - delta);
            switch (tmp)
            {
                case "and":
                    radioAndMask.Checked = true;
                    break;
                default:
                    radioOrMask.Checked = true;
                    break;
            }
            return true;
        }

        /// <summary>
        /// A missing idlebyte element resets the box to 1 and is accepted, since files with an idle
        /// row are saved without it. The text between the tags is copied unchecked.
        /// </summary>
        bool GetIdleByteInfo(string str)
        {
            int index_start = str.IndexOf("<idlebyte>");
            int index_end = str.IndexOf("</idlebyte>");
            if (index_start == -1)
            {
                textIdleByte.Text = "1";
                return true;
            }
            if (index_end == -1)
            {
                return false;
            }
            int delta = "<idlebyte>".Length;
            textIdleByte.Text = str.Substring(index_start + delta, index_end - index_start - delta);

            return true;
        }

        private void buttonLoadPlayList_Click(object sender, EventArgs e)
        {
            // Same prompt as New: Cancel aborts, Yes calls the save handler, and loading continues
            // whatever that save did.
            if (IsModify)
            {
                DialogResult retMessage = MessageBox.Show("Playlist was modify. Save?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (retMessage == DialogResult.Cancel)
                {
                    return;
                }
                if (retMessage == DialogResult.Yes)
                {
                    buttonSavePlayList_Click(null, null);
                }
            }
            try
            {
                // Reconfigures the dialog it shares with adding files; the add handler restores
                // the multi-select filter.
                openFileDialog1.Multiselect = false;
                openFileDialog1.Filter = "Playlist files (*.xspf)|*.xspf";
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    StreamReader stream = new StreamReader(openFileDialog1.FileName, Encoding.GetEncoding("windows-1251"));
                    // The rows, idle mark, file name and modified flag are cleared before parsing,
                    // even if saving was cancelled or failed. A file that fails part way leaves
                    // only the rows read so far, with no file name, so saving them asks for one.
                    PlayList.Rows.Clear();
                    IdleIndex = -1;
                    FileName = "";
                    IsModify = false;

                    string tmpStr = stream.ReadToEnd();
                    stream.Close();
                    // Setting the radios and the idle byte box fires change handlers that set
                    // IsModify again, which is why it is cleared once more after parsing. An early
                    // return here leaves the flag as those handlers set it.
                    if (!GetRepeateInfo(tmpStr))
                    {
                        MessageBox.Show("Playlist file corrupt. Repeate information didn't find ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (!GetMaskInfo(tmpStr))
                    {
                        MessageBox.Show("Playlist file corrupt. Mask information didn't find ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (!GetIdleByteInfo(tmpStr))
                    {
                        MessageBox.Show("Playlist file corrupt. Idle byte information didn't find ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Scans forward from index for whichever of location and idle comes first. A
                    // location adds a row, and an idle value marks the most recently added row, so
                    // each idle element must follow its own location.
                    for (int index = 0; index < tmpStr.Length; )
                    {
                        int index_location_start = tmpStr.IndexOf("<location>", index);
                        int index_idle_start = tmpStr.IndexOf("<idle>", index);
                        if ((index_location_start == -1) && (index_idle_start == -1))
                            break;

                        string str = "";
                        // Location wins when it appears first, or when no idle element remains,
                        // provided a location was found at all.
                        if (((index_location_start < index_idle_start) || (index_idle_start == -1)) && (index_location_start != -1))
                        {
                            int index_end = tmpStr.IndexOf("</location>", index_location_start);
                            if (index_end == -1)
                            {
                                MessageBox.Show("Playlist file corrupt (position )" + index, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            int delta = "<location>".Length + "file:///".Length;
                            str = tmpStr.Substring(index_location_start + delta, index_end - index_location_start - delta);
                            PlayList.Rows.Add(str.Trim());
                            // Resuming at the closing tag moves the search past this element,
                            // since the next IndexOf calls start there.
                            index = index_end;
                        }
                        else
                        {
                            int index_end = tmpStr.IndexOf("</idle>", index_idle_start);
                            if (index_end == -1)
                            {
                                MessageBox.Show("Playlist file corrupt (position )" + index, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            int delta = "<idle>".Length;
                            str = tmpStr.Substring(index_idle_start + delta, index_end - index_idle_start - delta).Trim();
                            if (str == "True")
                            {
                                // An idle mark before any location gives Rows.Count - 1 = -1,
                                // which clears the idle index, and SetRowIdle then does nothing.
                                IdleIndex = PlayList.Rows.Count - 1;
                                SetRowIdle(true);
                            }
                            index = index_end;
                        }
                    }

                    // The name is stored only after the full parse, so a load that stops on a
                    // corrupt element leaves the playlist unnamed.
                    FileName = openFileDialog1.FileName;
                    IsModify = false;
                }
            }
            catch
            {
                MessageBox.Show("Playlist don't save. Maybe access denied", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel keeps the form open by setting e.Cancel. Yes saves and lets closing proceed
            // even if the save was cancelled.
            if (IsModify)
            {
                DialogResult retMessage = MessageBox.Show("Playlist was modify. Save?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (retMessage == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (retMessage == DialogResult.Yes)
                {
                    buttonSavePlayList_Click(null, null);
                }
            }
        }

        private void contextSetSelectedRowAsIDLE_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is required; a right click on a row ensures that, because
            // the mouse down handler selects only the clicked row.
            if (PlayList.SelectedRows.Count != 1)
            {
                MessageBox.Show("You must select only one row", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Unstyles the previous idle row while IdleIndex still points at it, then styles the
            // new one.
            SetRowIdle(false);
            IdleIndex = PlayList.SelectedRows[0].Index;
            SetRowIdle(true);
        }

        private void contextDeselect_Click(object sender, EventArgs e)
        {
            // Must run before the index is cleared, because SetRowIdle uses the current IdleIndex.
            SetRowIdle(false);
            IdleIndex = -1;
        }

        private void PlayList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the header row. A right click on a data row replaces the selection
            // with that row, so the context menu acts on it.
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0))
            {
                for (int i = 0; i < PlayList.Rows.Count; i++)
                {
                    PlayList.Rows[i].Selected = false;
                }
                PlayList.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Wired to the Enter event of the buttons and radio buttons; it returns focus to the grid,
        /// so keys such as Delete keep reaching the grid's KeyDown.
        /// </summary>
        private void Drop_Focus(object sender, EventArgs e)
        {
            PlayList.Focus();
        }

        private void buttonAddFile_MouseEnter(object sender, EventArgs e)
        {
            // The offsets place the tip slightly right of and above the button. Popup style shows
            // the button border while hovered, and leaving restores Flat; the other buttons'
            // handlers repeat this pair.
            toolTip1.Show("Add files", this.buttonAddFile, 15, -17);
            buttonAddFile.FlatStyle = FlatStyle.Popup;
        }

        private void buttonAddFile_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonAddFile);
            buttonAddFile.FlatStyle = FlatStyle.Flat;
        }

        private void buttonAddFolder_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Show("Add files from folder", this.buttonAddFolder, 15, -17);
            buttonAddFolder.FlatStyle = FlatStyle.Popup;
        }

        private void buttonAddFolder_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonAddFolder);
            buttonAddFolder.FlatStyle = FlatStyle.Flat;
        }

        private void buttonDeleteSelected_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Show("Delete selected rows", this.buttonDeleteSelected, 15, -17);
            buttonDeleteSelected.FlatStyle = FlatStyle.Popup;
        }

        private void buttonDeleteSelected_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonDeleteSelected);
            buttonDeleteSelected.FlatStyle = FlatStyle.Flat;
        }

        private void buttonSelectedUp_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Show("Selected rows move up", this.buttonSelectedUp, 15, -17);
            buttonSelectedUp.FlatStyle = FlatStyle.Popup;
        }

        private void buttonSelectedUp_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonSelectedUp);
            buttonSelectedUp.FlatStyle = FlatStyle.Flat;
        }

        private void buttonSelectedDown_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Show("Selected rows move down", this.buttonSelectedDown, 15, -17);
            buttonSelectedDown.FlatStyle = FlatStyle.Popup;
        }

        private void buttonSelectedDown_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonSelectedDown);
            buttonSelectedDown.FlatStyle = FlatStyle.Flat;
        }

        private void buttonSavePlayList_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Show("Save current play list", this.buttonSavePlayList, 15, -17);
            buttonSavePlayList.FlatStyle = FlatStyle.Popup;
        }

        private void buttonSavePlayList_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonSavePlayList);
            buttonSavePlayList.FlatStyle = FlatStyle.Flat;
        }

        private void buttonLoadPlayList_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Show("Load play list from file", this.buttonLoadPlayList, 15, -17);
            buttonLoadPlayList.FlatStyle = FlatStyle.Popup;
        }

        private void buttonLoadPlayList_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonLoadPlayList);
            buttonLoadPlayList.FlatStyle = FlatStyle.Flat;
        }

        private void buttonNewPlayList_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.Show("Create new play list", this.buttonNewPlayList, 15, -17);
            buttonNewPlayList.FlatStyle = FlatStyle.Popup;
        }

        private void buttonNewPlayList_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.buttonNewPlayList);
            buttonNewPlayList.FlatStyle = FlatStyle.Flat;
        }

        private void PlayList_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key goes through the same path as the delete button, idle index
            // adjustment included.
            if (e.KeyCode == Keys.Delete)
            {
                buttonDeleteSelected_Click(null, null);
            }
        }

        /// <summary>
        /// Shared by all four radio buttons; switching a radio pair fires this for both buttons,
        /// and both only set the flag.
        /// </summary>
        private void radioLoop_CheckedChanged(object sender, EventArgs e)
        {
            IsModify = true;
        }

        /// <summary>
        /// Also fires when New or Load assign the text, which is why those paths clear IsModify
        /// afterwards.
        /// </summary>
        private void textIdleByte_TextChanged(object sender, EventArgs e)
        {
            IsModify = true;
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            // Same save prompt as form closing: Cancel returns, and Yes saves before exiting.
            if (IsModify)
            {
                DialogResult retMessage = MessageBox.Show("Playlist was modify. Save?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (retMessage == DialogResult.Cancel)
                {
                    return;
                }
                if (retMessage == DialogResult.Yes)
                {
                    buttonSavePlayList_Click(null, null);
                }
            }
            // Environment.Exit ends the process directly rather than closing the form.
            Environment.Exit(0);
        }

        private void manuHelpAbout_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        private void PlayList_DragEnter(object sender, DragEventArgs e)
        {
            // Only dropped files and folders are accepted; any other dragged data shows no drop
            // effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void PlayList_DragDrop(object sender, DragEventArgs e)
        {
            // Existing files are added as they are and folders are expanded one level through
            // AddFilesFromFolder. Names that are neither are skipped, yet any non-empty drop still
            // marks the playlist modified.
            string[] droppedNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            for (int i = 0; i < droppedNames.Length; i++)
            {
                if (File.Exists(droppedNames[i]))
                {
                    PlayList.Rows.Add(droppedNames[i]);
                }
                else
                {
                    if (Directory.Exists(droppedNames[i]))
                    {
                        AddFilesFromFolder(droppedNames[i]);
                    }
                }
            }
            if (droppedNames.Length > 0)
            {
                IsModify = true;
            }
        }
    }
}
