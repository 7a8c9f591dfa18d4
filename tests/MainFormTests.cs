/*
 * Exercises the main playlist window end to end under xUnit: each test gets a fresh, shown
 * MainForm and its own temporary folder, and Dispose removes both. Private handlers, controls and
 * properties are reached through reflection helpers, and handlers are invoked directly with a null
 * sender. Modal dialogs that the form opens are answered by Answer, which polls the open forms
 * from a UI timer while the action runs and returns each dialog's title and message for assertion.
 * The tests cover adding, dropping, deleting and moving rows, the IDLE row mark, XSPF save and
 * load, and the prompts on reset and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PlayListCreater.Tests
{
    /// <summary>
    /// Drives MainForm as Program creates it: its private handlers and controls are reached by
    /// reflection, and its modal dialogs are answered from a WinForms Timer.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Flags that find the form's private instance fields, methods and properties; a name that
        /// doesn't match makes the helper that uses it throw.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Per-test folder, made unique by a GUID, so tests that write files never share paths.
        /// </summary>
        readonly string dir;
        readonly MainForm form;

        public MainFormTests()
        {
            // The "N" format gives 32 hex digits with no dashes, so the folder name stays a single
            // plain path segment.
            dir = Path.Combine(Path.GetTempPath(), "PlayListCreater.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            form = Open();
        }

        public void Dispose()
        {
            form.Dispose();
            // Recursive delete, because tests create subfolders such as folder/sub.
            Directory.Delete(dir, true);
        }

        static MainForm Open()
        {
            // Shown before any handler is driven, so the window exists just as it would under
            // Application.Run.
            MainForm opened = new MainForm();
            opened.Show();
            return opened;
        }

        static T Get<T>(MainForm target, string field)
        {
            return (T)typeof(MainForm).GetField(field, Private).GetValue(target);
        }

        T Get<T>(string field)
        {
            return Get<T>(form, field);
        }

        static void Call(MainForm target, string handler, EventArgs e = null)
        {
            // Every handler gets a null sender and EventArgs.Empty by default; handlers that read
            // typed arguments (drag, key, mouse, closing) must be passed them explicitly.
            typeof(MainForm).GetMethod(handler, Private).Invoke(target, new object[] { null, e ?? EventArgs.Empty });
        }

        void Call(string handler, EventArgs e = null)
        {
            Call(form, handler, e);
        }

        /// <summary>
        /// Sets the private IsModify property so a test can start from a known modified or
        /// unmodified state.
        /// </summary>
        void SetModify(bool value)
        {
            typeof(MainForm).GetProperty("IsModify", Private).SetValue(form, value);
        }

        /// <summary>
        /// Runs the action while every dialog it opens is answered by the button with that text
        /// (null: the dialog's AcceptButton). Returns each dialog's title and message.
        /// </summary>
        static List<string> Answer(string button, Action action)
        {
            // Collects the entry for each dialog once, in the order the dialogs were seen.
            List<string> seen = new List<string>();
            // Remembers dialogs already recorded, so a dialog still open on a later tick is not
            // logged or answered a second time.
            HashSet<Form> answered = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread from the message loop, so it keeps firing
            // while a modal dialog's own loop blocks the action.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Takes the most recently opened form that is not a MainForm, which is the topmost
                // dialog; with no dialog open the tick does nothing.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is MainForm));
                if (dialog == null)
                    return;
                // A dialog still open after its answer is cancelled, so a broken job fails the
                // test instead of hanging it.
                Button answer = dialog.CancelButton as Button;
                if (answered.Add(dialog))
                {
                    // Message boxes keep their text in a private msgbox_text field; for other
                    // dialogs, such as AboutForm, the message part is left empty.
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", Private);
                    seen.Add(dialog.Text + ": " + (message == null ? "" : message.GetValue(dialog)));
                    // With null, the dialog's AcceptButton is used; otherwise First throws when no
                    // button has that text, which fails the test.
                    answer = button == null ? (Button)dialog.AcceptButton
                        : dialog.Controls.OfType<Button>().First(b => b.Text == button);
                }
                // Clicked after this tick returns: Mono fires no tick while one runs, and the
                // click may open another dialog.
                if (answer != null)
                {
                    // Queues the click on the dialog's thread so it runs after this tick handler
                    // returns.
                    dialog.BeginInvoke(new MethodInvoker(answer.PerformClick));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed in finally so a failing action never leaves the timer answering dialogs
                // in later tests.
                timer.Dispose();
            }
            return seen;
        }

        DataGridView Grid
        {
            get { return Get<DataGridView>("PlayList"); }
        }

        static string[] Rows(MainForm target)
        {
            // Reads the first cell of each row, which holds the file path; a null cell value would
            // throw here.
            return Get<DataGridView>(target, "PlayList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        string[] Rows()
        {
            return Rows(form);
        }

        int[] Selected()
        {
            // Sorted by index because SelectedRows is not ordered by row position.
            return Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        void AddRows(params string[] names)
        {
            foreach (string name in names)
            {
                // Adds rows directly to the grid, without going through the add-file or add-folder
                // handlers.
                Grid.Rows.Add(name);
            }
        }

        void Select(params int[] rows)
        {
            Grid.ClearSelection();
            foreach (int row in rows)
            {
                // Several rows can be selected at once, as a multi-row selection before a move or
                // delete.
                Grid.Rows[row].Selected = true;
            }
        }

        void MarkIdle(int row)
        {
            Select(row);
            // Uses the context-menu handler with exactly one row selected, the only case in which
            // it sets the mark.
            Call("contextSetSelectedRowAsIDLE_Click");
        }

        static int IdleIndex(MainForm target)
        {
            return (int)typeof(MainForm).GetProperty("IdleIndex", Private).GetValue(target);
        }

        bool IsBold(int row)
        {
            // The IDLE row is shown in bold through its row default style; a row with no style
            // font counts as not bold.
            Font font = Grid.Rows[row].DefaultCellStyle.Font;
            return font != null && font.Bold;
        }

        string MakeFile(string name)
        {
            string path = Path.Combine(dir, name);
            // Creates any subfolders in the name first, so "folder/sub/c.wav" works.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Each file's content is its own name; only its existence matters to the form.
            File.WriteAllText(path, name);
            return path;
        }

        static bool Modified(MainForm target)
        {
            // The visible "modified" label is the form's outward sign of unsaved changes.
            return Get<Label>(target, "labelModify").Visible;
        }

        [Fact]
        public void MainWindowStartsWithItsTitleImagesAndIcon()
        {
            Assert.Equal("Playlist Creator", form.Text);
            string[] buttons = { "buttonAddFile", "buttonAddFolder", "buttonDeleteSelected", "buttonSelectedUp",
                "buttonSelectedDown", "buttonNewPlayList", "buttonSavePlayList", "buttonLoadPlayList" };
            foreach (string button in buttons)
            {
                Assert.NotNull(Get<Button>(button).BackgroundImage);
            }
            // Checks that the form's resources hold a real Icon under "$this.Icon", not only that
            // some icon is set.
            Assert.IsType<Icon>(new ComponentResourceManager(typeof(MainForm)).GetObject("$this.Icon"));
            Assert.NotNull(form.Icon);
        }

        [Fact]
        public void HelpAboutOpensTheAboutDialogAndOkClosesIt()
        {
            List<string> seen = Answer("OK", () => Get<ToolStripMenuItem>("manuHelpAbout").PerformClick());
            // The message part is empty because AboutForm has no msgbox_text field.
            Assert.Equal(new[] { "About Playlist Creator: " }, seen);
            Assert.Empty(Application.OpenForms.OfType<AboutForm>());
        }

        [Fact]
        public void AddFilesAddsTheChosenFilesInOrder()
        {
            string b = MakeFile("b.wav");
            string a = MakeFile("a.wav");
            OpenFileDialog dialog = Get<OpenFileDialog>("openFileDialog1");
            dialog.InitialDirectory = dir;
            // Two quoted names in the file dialog's name box; accepting the dialog returns them in
            // this order, so rows come out b then a, unsorted.
            dialog.FileName = "\"b.wav\" \"a.wav\"";
            Answer(null, () => Get<ToolStripMenuItem>("manuPlaylistAddFiles").PerformClick());
            Assert.Equal(new[] { b, a }, Rows());
            Assert.True(Modified(form));
        }

        [Fact]
        public void AddFolderAddsOnlyTheFilesDirectlyInside()
        {
            string a = MakeFile("folder/a.wav");
            // A non-audio extension is still added, so the folder scan does not filter by
            // extension.
            string b = MakeFile("folder/b.bin");
            MakeFile("folder/sub/c.wav");
            Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = Path.Combine(dir, "folder");
            Answer(null, () => Call("buttonAddFolder_Click"));
            // Sorted before comparing because the order of directory enumeration is not fixed;
            // sub/c.wav is absent because subfolders are not searched.
            Assert.Equal(new[] { a, b }, Rows().OrderBy(n => n).ToArray());
            Assert.True(Modified(form));
        }

        [Fact]
        public void DropAcceptsFilesAndAddsFilesAndFolders()
        {
            DragEventArgs files = new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[0]), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Call("PlayList_DragEnter", files);
            // A file drop is offered as Copy even when it carries no files.
            Assert.Equal(DragDropEffects.Copy, files.Effect);
            DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "a.wav"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);
            Call("PlayList_DragEnter", text);
            Assert.Equal(DragDropEffects.None, text.Effect);

            string file = MakeFile("a.wav");
            string inFolder = MakeFile("folder/b.wav");
            // The folder expands to its files, and the missing path is skipped rather than added.
            string[] dropped = { file, Path.Combine(dir, "folder"), Path.Combine(dir, "missing.wav") };
            Call("PlayList_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, dropped), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal(new[] { file, inFolder }, Rows());
            Assert.True(Modified(form));
        }

        [Fact]
        public void DeleteRemovesSelectedRowsAndKeepsTheIdleMarkInStep()
        {
            AddRows("a", "b", "c", "d", "e");
            MarkIdle(3);
            Select(0, 2);
            Call("buttonDeleteSelected_Click");
            // Deleting rows 0 and 2 from a..e leaves b, d, e, and the IDLE mark on "d" moves from
            // index 3 to 1, two rows earlier.
            Assert.Equal(new[] { "b", "d", "e" }, Rows());
            Assert.Equal(1, IdleIndex(form));
            Assert.Equal("d", Get<Label>("labelIDLEFileName").Text);

            Select(1);
            Call("PlayList_KeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "b", "e" }, Rows());
            // Deleting the IDLE row itself clears the mark and enables the idle byte box again.
            Assert.Equal("no IDLE row", Get<Label>("labelIDLEFileName").Text);
            Assert.True(Get<TextBox>("textIdleByte").Enabled);
            Assert.True(Modified(form));
        }

        [Fact]
        public void MoveUpAndDownMovesTheSelectedBlockAndTheIdleMarkFollowsItsFile()
        {
            AddRows("a", "b", "c", "d", "e");
            MarkIdle(2);
            Select(1, 2);
            Call("buttonSelectedUp_Click");
            // Moving rows 1..2 (b, c) up swaps the block with "a" above it; the mark stays on "c",
            // now at index 1.
            Assert.Equal(new[] { "b", "c", "a", "d", "e" }, Rows());
            // The moved block stays selected at its new positions, so repeated moves act on the
            // same rows.
            Assert.Equal(new[] { 0, 1 }, Selected());
            Assert.Equal(1, IdleIndex(form));
            Assert.True(IsBold(1));
            Assert.False(IsBold(2));
            Assert.True(Modified(form));

            Call("buttonSelectedUp_Click");
            // A block that already starts at row 0 does not move.
            Assert.Equal(new[] { "b", "c", "a", "d", "e" }, Rows());

            Select(0, 1);
            Call("buttonSelectedDown_Click");
            Assert.Equal(new[] { "a", "b", "c", "d", "e" }, Rows());
            Assert.Equal(new[] { 1, 2 }, Selected());
            Assert.Equal(2, IdleIndex(form));

            Select(3);
            Call("buttonSelectedUp_Click");
            // Moving "d" up past the IDLE row "c" pushes the mark down from 2 to 3.
            Assert.Equal(new[] { "a", "b", "d", "c", "e" }, Rows());
            Assert.Equal(3, IdleIndex(form));
            Assert.True(IsBold(3));

            Select(2);
            Call("buttonSelectedDown_Click");
            Assert.Equal(new[] { "a", "b", "c", "d", "e" }, Rows());
            Assert.Equal(2, IdleIndex(form));
            Assert.Equal("c", Get<Label>("labelIDLEFileName").Text);

            Select(3, 4);
            Call("buttonSelectedDown_Click");
            // A block that already ends at the last row does not move down.
            Assert.Equal(new[] { "a", "b", "c", "d", "e" }, Rows());
        }

        [Fact]
        public void IdleMarkIsSetOnOneRowOnlyAndDeselected()
        {
            AddRows("a", "b", "c");
            MarkIdle(1);
            Assert.Equal("b", Get<Label>("labelIDLEFileName").Text);
            // While a row is marked IDLE, the idle byte box is disabled.
            Assert.False(Get<TextBox>("textIdleByte").Enabled);
            Assert.True(IsBold(1));

            Select(0, 2);
            List<string> seen = Answer("OK", () => Call("contextSetSelectedRowAsIDLE_Click"));
            Assert.Equal(new[] { "Information: You must select only one row" }, seen);
            // With two rows selected, the mark is refused with a message and stays on row 1.
            Assert.Equal(1, IdleIndex(form));

            // A right mouse press on row 2 selects only that row, so the context menu then acts on
            // it.
            Call("PlayList_CellMouseDown", new DataGridViewCellMouseEventArgs(0, 2, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            Assert.Equal(new[] { 2 }, Selected());

            Call("contextDeselect_Click");
            Assert.Equal("no IDLE row", Get<Label>("labelIDLEFileName").Text);
            Assert.True(Get<TextBox>("textIdleByte").Enabled);
            Assert.False(IsBold(1));
        }

        [Fact]
        public void SaveAsksForANameAndWritesTheXspfInWindows1251()
        {
            AddRows("/music/a.wav", "/music/ж.wav");
            Get<RadioButton>("radioNormal").Checked = true;
            Get<RadioButton>("radioAndMask").Checked = true;
            Get<TextBox>("textIdleByte").Text = "7";
            string path = Path.Combine(dir, "list.xspf");
            Get<SaveFileDialog>("saveFileDialog1").FileName = path;
            // The file name has not been set yet, so this save opens the save dialog, answered by
            // its accept button.
            Answer(null, () => Call("buttonSavePlayList_Click"));
            Assert.Equal(path, Get<Label>("labelPlayListFileName").Text);
            Assert.False(Modified(form));
            string expected = string.Join(Environment.NewLine, new[] {
                "<?xml version=\"1.0\" encoding=\"windows-1251\"?>",
                "<playlist version=\"1\" xmlns=\"http://xspf.org/ns/0/\">",
                "  <extension>",
                "    <repeat>normal</repeat>",
                "    <tsmask>and</tsmask>",
                "    <idlebyte>7</idlebyte>",
                "  </extension>",
                "  <trackList>",
                "    <track>",
                "      <location>file:////music/a.wav</location>",
                "      <extension>",
                "        <idle>False</idle>",
                "      </extension>",
                "    </track>",
                "    <track>",
                "      <location>file:////music/ж.wav</location>",
                "      <extension>",
                "        <idle>False</idle>",
                "      </extension>",
                "    </track>",
                "  </trackList>",
                "</playlist>", "" });
            // Read back as windows-1251, the encoding the declaration names, so the Cyrillic path
            // round-trips.
            Assert.Equal(expected, File.ReadAllText(path, Encoding.GetEncoding("windows-1251")));

            MarkIdle(1);
            // Called without Answer, so this save must reuse the name from the first save and open
            // no dialog.
            Call("buttonSavePlayList_Click");
            string saved = File.ReadAllText(path, Encoding.GetEncoding("windows-1251"));
            // With an IDLE row, idlebyte is left out and the marked track carries idle True
            // instead.
            Assert.DoesNotContain("<idlebyte>", saved);
            Assert.Contains("<location>file:////music/ж.wav</location>" + Environment.NewLine + "      <extension>" + Environment.NewLine + "        <idle>True</idle>", saved);
        }

        [Fact]
        public void LoadReadsBackASavedPlaylistAndRejectsOneWithoutRepeat()
        {
            AddRows("/music/a.wav", "/music/фонограмма.wav", "/music/c.wav");
            Get<RadioButton>("radioNormal").Checked = true;
            Get<RadioButton>("radioAndMask").Checked = true;
            MarkIdle(1);
            string withIdle = Path.Combine(dir, "idle.xspf");
            Get<SaveFileDialog>("saveFileDialog1").FileName = withIdle;
            Answer(null, () => Call("buttonSavePlayList_Click"));

            // A second form, so the loaded state is compared against a form that never held these
            // rows.
            MainForm loaded = Open();
            try
            {
                Get<OpenFileDialog>(loaded, "openFileDialog1").FileName = withIdle;
                Answer(null, () => Call(loaded, "buttonLoadPlayList_Click"));
                Assert.Equal(Rows(), Rows(loaded));
                Assert.True(Get<RadioButton>(loaded, "radioNormal").Checked);
                Assert.True(Get<RadioButton>(loaded, "radioAndMask").Checked);
                Assert.Equal(1, IdleIndex(loaded));
                Assert.Equal("/music/фонограмма.wav", Get<Label>(loaded, "labelIDLEFileName").Text);
                Assert.Equal(withIdle, Get<Label>(loaded, "labelPlayListFileName").Text);
                Assert.False(Modified(loaded));

                string withByte = Path.Combine(dir, "byte.xspf");
                // Turns the one IDLE track into an ordinary one and inserts an idlebyte after
                // tsmask, giving a list whose IDLE setting is the byte value.
                File.WriteAllText(withByte, File.ReadAllText(withIdle, Encoding.GetEncoding("windows-1251"))
                    .Replace("<idle>True</idle>", "<idle>False</idle>").Replace("</tsmask>", "</tsmask><idlebyte>9</idlebyte>"),
                    Encoding.GetEncoding("windows-1251"));
                Get<OpenFileDialog>(loaded, "openFileDialog1").FileName = withByte;
                Answer(null, () => Call(loaded, "buttonLoadPlayList_Click"));
                // With no idle True track, the loaded list has no IDLE row, the box shows the byte
                // and stays editable.
                Assert.Equal(-1, IdleIndex(loaded));
                Assert.Equal("9", Get<TextBox>(loaded, "textIdleByte").Text);
                Assert.True(Get<TextBox>(loaded, "textIdleByte").Enabled);

                string noRepeat = Path.Combine(dir, "norepeat.xspf");
                File.WriteAllText(noRepeat, "<playlist><trackList></trackList></playlist>");
                Get<OpenFileDialog>(loaded, "openFileDialog1").FileName = noRepeat;
                List<string> seen = Answer(null, () => Call(loaded, "buttonLoadPlayList_Click"));
                // The error message is the last dialog answered, after the file chooser.
                Assert.Equal("Error: Playlist file corrupt. Repeate information didn't find ", seen.Last());
                Get<SaveFileDialog>(loaded, "saveFileDialog1").FileName = Path.Combine(dir, "new.xspf");
                Answer(null, () => Call(loaded, "buttonSavePlayList_Click"));
                // After the rejected load, the save writes elsewhere and the corrupt file is left
                // untouched, so the failed load did not keep its name as the current file.
                Assert.Equal("<playlist><trackList></trackList></playlist>", File.ReadAllText(noRepeat));
            }
            finally
            {
                loaded.Dispose();
            }
        }

        [Fact]
        public void NewPlaylistKeepsEverythingOnCancelAndResetsOnNo()
        {
            AddRows("a", "b");
            MarkIdle(0);
            Get<RadioButton>("radioNormal").Checked = true;
            Get<RadioButton>("radioAndMask").Checked = true;
            Get<TextBox>("textIdleByte").Text = "5";
            // A file name is set so the reset can be seen to restore the "new playlist" label.
            typeof(MainForm).GetProperty("FileName", Private).SetValue(form, Path.Combine(dir, "list.xspf"));

            // Cancel on the save prompt aborts the reset and leaves rows, mark and modified flag
            // as they were.
            Answer("Cancel", () => Call("buttonNewPlayList_Click"));
            Assert.Equal(new[] { "a", "b" }, Rows());
            Assert.Equal("a", Get<Label>("labelIDLEFileName").Text);
            Assert.True(Modified(form));

            List<string> seen = Answer("No", () => Call("buttonNewPlayList_Click"));
            Assert.Equal(new[] { "Question: Playlist was modify. Save?" }, seen);
            Assert.Empty(Rows());
            Assert.Equal("new playlist", Get<Label>("labelPlayListFileName").Text);
            Assert.Equal("no IDLE row", Get<Label>("labelIDLEFileName").Text);
            // Defaults after a reset: Loop, Or mask, idle byte "1", no rows, no IDLE row.
            Assert.True(Get<RadioButton>("radioLoop").Checked);
            Assert.True(Get<RadioButton>("radioOrMask").Checked);
            Assert.Equal("1", Get<TextBox>("textIdleByte").Text);
            Assert.False(Modified(form));
        }

        [Fact]
        public void ClosingWithChangesIsCancelledOnCancel()
        {
            SetModify(true);
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // With unsaved changes, closing asks once, and Cancel sets the event's Cancel so the
            // window stays open.
            List<string> seen = Answer("Cancel", () => Call("MainForm_FormClosing", closing));
            Assert.Single(seen);
            Assert.True(closing.Cancel);

            // Exit from the menu goes through the same prompt and keeps the form and its changes
            // on Cancel.
            seen = Answer("Cancel", () => Call("menuFileExit_Click"));
            Assert.Single(seen);
            Assert.True(Modified(form));
        }

        [Fact]
        public void ChangingAnOptionMarksThePlaylistModified()
        {
            Action[] changes = {
                () => Get<RadioButton>("radioNormal").Checked = true,
                () => Get<RadioButton>("radioAndMask").Checked = true,
                () => Get<TextBox>("textIdleByte").Text = "3" };
            foreach (Action change in changes)
            {
                // Cleared before each change so that each option is shown to set the flag on its
                // own.
                SetModify(false);
                change();
                Assert.True(Modified(form));
            }
        }
    }
}
