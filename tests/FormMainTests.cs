/*
 * Drives FormMain end to end through Ui: each test lays a fresh Manual.mdb, shows the form, sets
 * control text or raises clicks and keys, and answers each message box with a chosen button.
 * Results are checked both in the form's controls and caption and in the rows read back through
 * BLL, so a passing test covers the form, BLL and DAL together. Ui's disposal answers No to any
 * closing prompt, so edits a test leaves unsaved are dropped rather than stored.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // FormMain's actions, on Manual.mdb through BLL and DAL as the program joins them.
    public class FormMainTests
    {
        /// <summary>
        /// The list box holds plain title strings, in the order GetManual gives the rows.
        /// </summary>
        static string[] Titles(Ui ui)
        {
            return ui.Get<ListBox>("lstManual").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void StartShowsTheEntriesTheCountAndATickingClock()
        {
            Db.Fresh("A", "a", "1", "B", "b", "2");
            using (Ui ui = new Ui())
            {
                Assert.Equal(new[] { "A", "B" }, Titles(ui));
                Assert.Equal("当前共有 2 条记录", ui.Get<ToolStripStatusLabel>("tsslblCount").Text);
                ToolStripStatusLabel clock = ui.Get<ToolStripStatusLabel>("tsslblTime");
                string first = clock.Text;
                // Pumps messages with DoEvents so the form's timer can fire, for at most 1.5 s,
                // stopping as soon as the label's text differs from the first reading.
                for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 1500 && clock.Text == first; Thread.Sleep(20))
                {
                    Application.DoEvents();
                }
                Assert.StartsWith("当前时间：", clock.Text);
                // A changed text shows the clock keeps updating and is not set only once at start.
                Assert.NotEqual(first, clock.Text);
            }
        }

        [Fact]
        public void ClickingAnEntryShowsItAndPutsItsTitleInTheCaption()
        {
            Db.Fresh("A", "a", "1", "B", "b", "2");
            using (Ui ui = new Ui())
            {
                // Index 1 is the second entry, B, which the click loads into the three boxes.
                ui.ClickEntry(1);
                Assert.Equal(new[] { "B", "b", "2" }, new[] { "txtShowTitle", "txtShowContent", "txtShowTime" }.Select(n => ui.Get<TextBox>(n).Text));
                Assert.Equal("B - 程序员手册", ui.Form.Text);
            }
        }

        [Fact]
        public void ClickingTheClockPutsTheTimeInTheTimeBox()
        {
            Db.Fresh();
            using (Ui ui = new Ui())
            {
                // PerformClick fires the label's Click handler as a mouse click would.
                ui.Get<ToolStripStatusLabel>("tsslblTime").PerformClick();
                // The box must hold text that DateTime.Parse reads, dated within the last minute.
                Assert.InRange(DateTime.Parse(ui.Get<TextBox>("txtShowTime").Text), DateTime.Now.AddMinutes(-1), DateTime.Now);
            }
        }

        [Fact]
        public void TheAuthorLinkOpensInTheBrowser()
        {
            Db.Fresh();
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The script writes its first argument to a file named url in the temporary folder;
            // with BROWSER naming it, the URL the link opens is caught in that file.
            File.WriteAllText(Path.Combine(dir, "record.sh"), "echo \"$1\" > " + dir + "/url\n");
            Environment.SetEnvironmentVariable("BROWSER", "sh " + dir + "/record.sh");
            using (Ui ui = new Ui())
            {
                ui.Get<ToolStripStatusLabel>("tsslblLnk").PerformClick();
                // The browser command runs in another process, so the test polls for up to 10 s
                // until the file appears.
                for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 10000 && !File.Exists(dir + "/url"); Thread.Sleep(100))
                {
                }
                // The shell creates the file before echo writes into it, so a short wait lets the
                // write finish before the read.
                Thread.Sleep(100);
                // The trailing newline comes from echo.
                Assert.Equal("http://microblog.example/author\n", File.ReadAllText(dir + "/url"));
            }
        }

        [Fact]
        public void SavingANewEntryTwiceUpdatesIt()
        {
            Db.Fresh();
            using (Ui ui = new Ui())
            {
                // New clears the boxes, so the first save inserts a row.
                ui.Get<ToolStripButton>("tsbtnNew").PerformClick();
                ui.Get<TextBox>("txtShowTitle").Text = "T";
                ui.Get<TextBox>("txtShowContent").Text = "c1";
                ui.Get<TextBox>("txtShowTime").Text = "t";
                ui.Get<ToolStripButton>("tsbtnSave").PerformClick();
                // After saving, the caption shows the title and no longer ends with the unsaved
                // mark.
                Assert.Equal("T - 程序员手册", ui.Form.Text);

                ui.Get<TextBox>("txtShowContent").Text = "c2";
                // Any edit to a box appends * to the caption.
                Assert.EndsWith("*", ui.Form.Text);
                // Ctrl+S in a box saves as the button does. The first save made this entry the
                // loaded one, so this save updates it, and the table still holds a single row.
                ui.Raise(ui.Get<TextBox>("txtShowTime"), "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
                Assert.Equal("T - 程序员手册", ui.Form.Text);
                Assert.Equal("c2", Assert.Single(new BLL.BLL().GetManual()).Content);
            }
        }

        [Fact]
        public void SaveWithAnEmptyBoxOrDeleteWithNoSelectionOnlyShowsAMessage()
        {
            Db.Fresh("A", "a", "1");
            using (Ui ui = new Ui())
            {
                // Time is left empty, so Save refuses and shows one box.
                ui.Get<TextBox>("txtShowTitle").Text = "T";
                ui.Get<TextBox>("txtShowContent").Text = "c";
                Assert.Single(ui.Answer(ui.Get<ToolStripButton>("tsbtnSave").PerformClick, DialogResult.OK));
                // Nothing is selected in the list, so Delete also shows a single box and removes
                // nothing.
                Assert.Single(ui.Answer(ui.Get<ToolStripButton>("tsbtnDel").PerformClick, DialogResult.OK));
                Assert.Equal("A", Assert.Single(new BLL.BLL().GetManual()).Title);
            }
        }

        [Fact]
        public void NewAsksAboutUnsavedEditsFirst()
        {
            Db.Fresh("A", "a", "1");
            using (Ui ui = new Ui())
            {
                ToolStripButton tsbtnNew = ui.Get<ToolStripButton>("tsbtnNew");
                TextBox title = ui.Get<TextBox>("txtShowTitle");
                ui.ClickEntry(0);
                title.Text = "A2";
                // Cancel at the save prompt leaves the edit in place and does not start a new
                // entry.
                Assert.Single(ui.Answer(tsbtnNew.PerformClick, DialogResult.Cancel));
                Assert.Equal("A2", title.Text);

                // No drops the edit: the boxes clear, the mark leaves the caption, and the stored
                // row keeps its old title.
                Assert.Single(ui.Answer(tsbtnNew.PerformClick, DialogResult.No));
                Assert.Equal("", title.Text);
                Assert.DoesNotContain("*", ui.Form.Text);
                Assert.Equal("A", Assert.Single(new BLL.BLL().GetManual()).Title);

                title.Text = "B";
                ui.Get<TextBox>("txtShowContent").Text = "b";
                ui.Get<TextBox>("txtShowTime").Text = "2";
                // Yes saves the typed entry before clearing, and the list reloads to show it after
                // A.
                Assert.Single(ui.Answer(tsbtnNew.PerformClick, DialogResult.Yes));
                Assert.Equal("", title.Text);
                Assert.Equal(new[] { "A", "B" }, Titles(ui));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedEntryAfterYes()
        {
            Db.Fresh("A", "a", "1", "B", "b", "2");
            using (Ui ui = new Ui())
            {
                ToolStripButton tsbtnDel = ui.Get<ToolStripButton>("tsbtnDel");
                ui.ClickEntry(0);
                // No at the confirmation deletes nothing.
                Assert.Single(ui.Answer(tsbtnDel.PerformClick, DialogResult.No));
                Assert.Equal(2, new BLL.BLL().GetManual().Count);

                // Yes confirms, then a second box, answered OK, follows the delete, so two boxes
                // are seen.
                Assert.Equal(2, ui.Answer(tsbtnDel.PerformClick, DialogResult.Yes, DialogResult.OK).Count);
                Assert.Equal("B", Assert.Single(new BLL.BLL().GetManual()).Title);
                Assert.Equal(new[] { "B" }, Titles(ui));
                Assert.Equal("", ui.Get<TextBox>("txtShowTitle").Text);
                Assert.Equal("当前共有 1 条记录", ui.Get<ToolStripStatusLabel>("tsslblCount").Text);
                // With no entry loaded, the caption falls back to the program name and version.
                Assert.Equal("程序员手册 V1.0", ui.Form.Text);
            }
        }

        [Fact]
        public void SearchFiltersTheListAndAsksFirstAboutUnsavedEdits()
        {
            Db.Fresh("Regex", "groups", "1", "Git", "rebase", "2");
            using (Ui ui = new Ui())
            {
                ui.ClickEntry(1);
                TextBox search = ui.Get<TextBox>("txtSearch");
                // Entering the search box leaves it empty.
                ui.Raise(search, "OnEnter", EventArgs.Empty);
                Assert.Equal("", search.Text);
                // Setting the text filters the list at once; "gro" matches Regex only through its
                // content.
                search.Text = "gro";
                Assert.Equal(new[] { "Regex" }, Titles(ui));

                ui.Get<TextBox>("txtShowContent").Text = "x";
                KeyPressEventArgs key = new KeyPressEventArgs('a');
                // A key press in the search box while edits are unsaved asks first; after Cancel
                // the key is marked handled, so it is not typed.
                Assert.Single(ui.Answer(() => ui.Raise(search, "OnKeyPress", key), DialogResult.Cancel));
                Assert.True(key.Handled);

                // The entry loaded before the list was filtered is the one saved.
                ui.Get<ToolStripButton>("tsbtnSave").PerformClick();
                Assert.Equal(new[] { "groups", "x" }, new BLL.BLL().GetManual().Select(m => m.Content));
                Assert.Equal(1, ui.Get<ListBox>("lstManual").SelectedIndex);
            }
        }

        [Fact]
        public void FindSelectsEachOccurrenceInTurnAndWraps()
        {
            // The content has "ab" at 0 and 6, and the search text "AB" still finds it, so the
            // find ignores case.
            Db.Fresh("A", "ab cd ab", "1");
            using (Ui ui = new Ui())
            {
                TextBox content = ui.Get<TextBox>("txtShowContent");
                PictureBox picNext = ui.Get<PictureBox>("picNext");
                ui.Get<TextBox>("txtSearch").Text = "AB";
                // Loading an entry while the search box has text selects the first occurrence in
                // its content.
                ui.ClickEntry(0);
                Assert.Equal(0, content.SelectionStart);
                Assert.Equal(2, content.SelectionLength);
                ui.Raise(picNext, "OnClick", EventArgs.Empty);
                Assert.Equal(6, content.SelectionStart);
                ui.Raise(picNext, "OnClick", EventArgs.Empty);
                // From 6, two more clicks end back at 0, so the find wraps past the last
                // occurrence to the first.
                ui.Raise(picNext, "OnClick", EventArgs.Empty);
                Assert.Equal(0, content.SelectionStart);
            }
        }

        [Fact]
        public void RefreshReloadsTheList()
        {
            Db.Fresh("A", "a", "1");
            using (Ui ui = new Ui())
            {
                // This row is added behind the form and appears only after Refresh reloads the
                // list.
                new BLL.BLL().InsertManual(new Model.Model { Title = "B", Content = "b", Time = "2" });
                ui.Get<ToolStripButton>("tsbtnRefresh").PerformClick();
                Assert.Equal(new[] { "A", "B" }, Titles(ui));

                // No at the save prompt drops the edit, and what is typed next is a new entry.
                ui.ClickEntry(0);
                ui.Get<TextBox>("txtShowTitle").Text = "A2";
                Assert.Single(ui.Answer(ui.Get<ToolStripButton>("tsbtnRefresh").PerformClick, DialogResult.No));
                ui.Get<TextBox>("txtShowTitle").Text = "C";
                ui.Get<TextBox>("txtShowContent").Text = "c";
                ui.Get<TextBox>("txtShowTime").Text = "3";
                ui.Get<ToolStripButton>("tsbtnSave").PerformClick();
                // A keeps its title, so the A2 edit was never written.
                Assert.Equal(new[] { "A", "B", "C" }, new BLL.BLL().GetManual().Select(m => m.Title));
            }
        }

        [Fact]
        public void ClosingWithUnsavedEditsAsksAndCancelKeepsTheWindowOpen()
        {
            Db.Fresh();
            using (Ui ui = new Ui())
            {
                // The edit is made with no entry loaded, so the caption shows the unsaved title
                // with the mark.
                ui.Get<TextBox>("txtShowContent").Text = "x";
                Assert.Equal("未保存 - 程序员手册*", ui.Form.Text);
                // Closing with unsaved edits asks once; Cancel keeps the window shown, and Ui's
                // disposal later answers No so it can close.
                Assert.Single(ui.Answer(ui.Form.Close, DialogResult.Cancel));
                Assert.True(ui.Form.Visible);
            }
        }
    }
}
