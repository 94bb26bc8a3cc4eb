/*
 * Exercises the media player form and the main menu by reading their private designer fields
 * through reflection and clicking their buttons and menu items as a user would. Each test gets a
 * fresh random temp folder of empty song files and starts with no saved list file. Open writes
 * that file before the player is created, so the player starts on it. Answer clicks while a timer
 * closes the modal dialogs the click opens. The assertions compare the list box's file names, the
 * playlist's URLs and the play state, and Dispose closes every open form and removes the saved
 * list and the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib;
using Xunit;

namespace MP3_Etiket_Duzenleyici.Tests
{
    // Drives the real forms through their designer wiring; one class, so the tests run one at a time.
    public class MedyaOynaticiTests : IDisposable
    {
        /// <summary>
        /// The player reads this file at start and writes it on close, so it is deleted before and
        /// after each test to keep one test's list out of the next.
        /// </summary>
        static readonly string listFile = Path.Combine(Application.StartupPath, "listbox.txt");
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Medya_Oynatici player;

        public MedyaOynaticiTests()
        {
            Directory.CreateDirectory(dir);
            File.Delete(listFile);
        }

        public void Dispose()
        {
            // ToArray takes a snapshot first, because disposing a form removes it from OpenForms
            // while the loop would still be walking that collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            File.Delete(listFile);
            Directory.Delete(dir, true);
        }

        string Song(string name)
        {
            string path = Path.Combine(dir, name);
            // A name may hold sub-folders, such as x/1/note.txt, so they are created before the
            // empty file is written.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
            return path;
        }

        static T Get<T>(Form form, string name)
        {
            // Designer controls are private instance fields, so they are read by reflection; an
            // unknown name makes GetField return null and this line throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Form form, string name)
        {
            object item = Get<object>(form, name);
            // A field that is neither a Button nor a ToolStripItem fails the cast in the else
            // branch.
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
        }

        // Starts the player on a saved list, as the main menu's button would.
        void Open(params string[] paths)
        {
            // Unicode here is UTF-16; the lines are written before the form is created and shown,
            // so its start-up reading finds them.
            File.WriteAllLines(listFile, paths, System.Text.Encoding.Unicode);
            player = new Medya_Oynatici();
            player.Show();
        }

        void Click(string name)
        {
            Click(player, name);
        }

        // Clicks while a timer answers each modal dialog that the click opens (Yes/OK, or No where
        // there is one); returns the message boxes' texts (Mono keeps them in msgbox_text).
        string Answer(string name, bool yes = true)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread, and the message loop that a modal
            // dialog runs keeps pumping, so ticks arrive while the click below is still blocked
            // inside the dialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal == null)
                    return;
                FieldInfo message = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // The text starts as null, and += on null gives just the added string; when one
                // click opens two dialogs, their texts are joined.
                text += message == null ? modal.Text : (string)message.GetValue(modal);
                (yes || modal.CancelButton == null ? modal.AcceptButton : modal.CancelButton).PerformClick();
            };
            timer.Start();
            try
            {
                Click(name);
            }
            finally
            {
                // The timer is disposed even when the click throws, so no timer keeps answering
                // dialogs in later tests.
                timer.Dispose();
            }
            // This is null when the click opened no dialog.
            return text;
        }

        string Choose(string menuItem, string path)
        {
            // This presets the file that the dialog hands back once Answer accepts it.
            Get<OpenFileDialog>(player, "openFileDialog1").FileName = path;
            return Answer(menuItem);
        }

        ListBox List
        {
            get { return Get<ListBox>(player, "listBox1"); }
        }

        AxWindowsMediaPlayer Wmp
        {
            get { return Get<AxWindowsMediaPlayer>(player, "myPlayer"); }
        }

        string[] Queue
        {
            // The playlist holds full paths, while the list box shows only file names, so tests
            // check both.
            get { return Enumerable.Range(0, Wmp.currentPlaylist.count).Select(i => Wmp.currentPlaylist[i].sourceURL).ToArray(); }
        }

        string[] Entries
        {
            get { return List.Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        }

        void Playing(string path)
        {
            Assert.Equal(WMPPlayState.wmppsPlaying, Wmp.playState);
            Assert.Equal(path, Wmp.currentMedia.sourceURL);
        }

        void Play(int index)
        {
            // The play button acts on the list box selection, so the selection is set first.
            List.SelectedIndex = index;
            Click("btnPlay");
        }

        [Fact]
        public void MainMenuButtonOpensPlayerAndHidesMenu()
        {
            Form1 menu = new Form1();
            menu.Show();
            Click(menu, "btnMedyaOynatici");
            // Single also checks that exactly one player form was opened.
            Assert.True(Application.OpenForms.OfType<Medya_Oynatici>().Single().Visible);
            Assert.False(menu.Visible);
        }

        [Fact]
        public void ClosingPlayerSavesListAndShowsMainMenu()
        {
            string a = Song("a.mp3"), b = Song("b.mp3");
            Open(a, b);
            player.Close();
            Assert.Equal(new[] { a, b }, File.ReadAllLines(listFile));
            // Closing the player brings up a main menu, and no menu was created in this test, so
            // the only Form1 is that new one.
            Assert.True(Application.OpenForms.OfType<Form1>().Single().Visible);
        }

        [Fact]
        public void StartReadsSavedListAndDropsMissingFiles()
        {
            string a = Song("a.mp3"), b = Song("b.mp3");
            // gone.mp3 is never written, so it is missing on disk and must appear in neither the
            // list nor the playlist.
            Open(a, Path.Combine(dir, "gone.mp3"), b);
            Assert.Equal(new[] { "a.mp3", "b.mp3" }, Entries);
            Assert.Equal(new[] { a, b }, Queue);
        }

        [Fact]
        public void OpenFilePlaysAtOnceWithoutListingIt()
        {
            string a = Song("a.mp3"), c = Song("c.mp3");
            Open(a);
            Choose("openToolStripMenuItem", c);
            Playing(c);
            Assert.Equal(new[] { "a.mp3" }, Entries);
        }

        [Fact]
        public void AddSongAppendsToListAndPlaylist()
        {
            string a = Song("a.mp3"), b = Song("b.mp3");
            Open(a);
            Choose("addSongsToolStripMenuItem", b);
            Assert.Equal(new[] { "a.mp3", "b.mp3" }, Entries);
            Assert.Equal(new[] { a, b }, Queue);
        }

        [Fact]
        public void AddFolderAddsMp3FilesFiveLevelsDown()
        {
            // deep.mp3 sits five folders below x.
            string top = Song("x/top.mp3"), deep = Song("x/1/2/3/4/5/deep.mp3");
            // Upper-case LOUD.MP3 must still count as an mp3 file.
            string loud = Song("x/1/2/LOUD.MP3");
            // A file with another extension, note.txt, must be skipped.
            Song("x/1/note.txt");
            Open();
            Get<FolderBrowserDialog>(player, "folderBrowserDialog1").SelectedPath = Path.Combine(dir, "x");
            Answer("addDirectoryToolStripMenuItem");
            // The order of the folder walk is not fixed, so results are sorted ordinally:
            // upper-case L (76) sorts before lower-case d (100), giving LOUD.MP3, deep.mp3,
            // top.mp3.
            Assert.Equal(new[] { "LOUD.MP3", "deep.mp3", "top.mp3" }, Entries.OrderBy(n => n, StringComparer.Ordinal));
            // Mono keeps the backslashes that the player joins into the sub-folder paths.
            Assert.Equal(new[] { deep, loud, top }, Queue.Select(p => p.Replace('\\', '/')).OrderBy(p => p, StringComparer.Ordinal));
        }

        [Theory]
        [InlineData("exitToolStripMenuItem")]
        [InlineData("kapatToolStripMenuItem")]
        public void ExitAndKapatCloseThePlayer(string item)
        {
            Open(Song("a.mp3"));
            // Playing first shows that either menu item also stops playback.
            Play(0);
            Click(item);
            Assert.True(player.IsDisposed);
            Assert.Equal(WMPPlayState.wmppsStopped, Wmp.playState);
            Assert.True(Application.OpenForms.OfType<Form1>().Single().Visible);
        }

        [Fact]
        public void ClearListStopsAndEmptiesWhatIsSaved()
        {
            Open(Song("a.mp3"), Song("b.mp3"));
            Play(0);
            Click("listeyiSilToolStripMenuItem");
            Assert.Equal(WMPPlayState.wmppsStopped, Wmp.playState);
            Assert.Empty(Entries);
            Assert.Empty(Queue);
            player.Close();
            // After Clear, the saved file exists but has no lines.
            Assert.Empty(File.ReadAllLines(listFile));
        }

        [Fact]
        public void NormalRebuildsListedSongsAndPlaysOnlyWithSelection()
        {
            string a = Song("a.mp3"), b = Song("b.mp3"), c = Song("c.mp3");
            Open(a, b, c);
            List.SelectedIndex = 1;
            Click("btnDelete");
            List.SelectedIndex = -1;
            // With no selection, Normal rebuilds the playlist from the listed songs, a and c now
            // that b is removed, but starts nothing.
            Click("normalToolStripMenuItem");
            Assert.Equal(new[] { a, c }, Queue);
            Assert.Equal(WMPPlayState.wmppsStopped, Wmp.playState);
            List.SelectedIndex = 1;
            Click("normalToolStripMenuItem");
            // With a selection, here c at index 1, playback still starts at the first song, a.
            Playing(a);
        }

        [Fact]
        public void RepeatQueuesSelectedSongHundredTimes()
        {
            string a = Song("a.mp3"), b = Song("b.mp3");
            Open(a, b);
            List.SelectedIndex = 1;
            Click("tekrarToolStripMenuItem");
            Assert.Equal(Enumerable.Repeat(b, 100), Queue);
            Playing(b);
            List.SelectedIndex = -1;
            // With no selection, Tekrar empties the playlist and stops.
            Click("tekrarToolStripMenuItem");
            Assert.Empty(Queue);
            Assert.Equal(WMPPlayState.wmppsStopped, Wmp.playState);
            List.SelectedIndex = 0;
            Click("btnDelete");
            // Deleting a leaves b as the only entry, and Tekrar is expected to queue b a hundred
            // times again.
            Click("tekrarToolStripMenuItem");
            Assert.Equal(Enumerable.Repeat(b, 100), Queue);
        }

        [Fact]
        public void ShuffleDrawsOnlyListedSongs()
        {
            string a = Song("a.mp3"), b = Song("b.mp3"), c = Song("c.mp3");
            Open(a, b, c);
            List.SelectedIndex = 1;
            Click("btnDelete");
            Click("rastgeleToolStripMenuItem");
            Assert.NotEmpty(Queue);
            // b is removed from the list first, so the drawn playlist may hold only a and c; it is
            // compared as a set, so order and repeats go unchecked.
            Assert.Subset(new[] { a, c }.ToHashSet(), Queue.ToHashSet());
            Playing(Queue[0]);
        }

        [Fact]
        public void PlayDoubleClickAndStop()
        {
            string a = Song("a.mp3"), b = Song("b.mp3");
            Open(a, b);
            Play(1);
            Playing(b);
            List.SelectedIndex = 0;
            // OnDoubleClick is protected, so it is invoked by reflection to raise the list box's
            // DoubleClick.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(List, new object[] { EventArgs.Empty });
            Playing(a);
            Click("btnStop");
            Assert.Equal(WMPPlayState.wmppsStopped, Wmp.playState);
            // After Tekrar the playlist holds a alone: b is added once, then found.
            Click("tekrarToolStripMenuItem");
            Play(1);
            Playing(b);
            // The selection stays on b after b is added.
            Assert.Equal(1, List.SelectedIndex);
            Play(1);
            Playing(b);
            // Playing b the second time finds it in the playlist instead of adding it, so the
            // playlist holds 100 copies of a and one b.
            Assert.Equal(101, Queue.Length);
        }

        [Fact]
        public void PreviousAndNextStopAtListEnds()
        {
            string a = Song("a.mp3"), b = Song("b.mp3"), c = Song("c.mp3");
            Open(a, b, c);
            Play(1);
            Click("btnNext");
            Playing(c);
            Click("btnPrevious");
            Playing(b);
            List.SelectedIndex = 0;
            Click("btnPrevious");
            // Previous from the first entry changes nothing, so b keeps playing.
            Playing(b);
            List.SelectedIndex = 2;
            Click("btnNext");
            // Next from the last entry likewise leaves b playing.
            Playing(b);
        }

        [Fact]
        public void MuteTogglesAndButtonNamesNextAction()
        {
            Open();
            Click("btnSilent");
            Assert.True(Wmp.settings.mute);
            // The button's text names what its next click will do.
            Assert.Equal("Sesi Aç", Get<Button>(player, "btnSilent").Text);
            Click("btnSilent");
            Assert.False(Wmp.settings.mute);
            Assert.Equal("Sesi Kapat", Get<Button>(player, "btnSilent").Text);
        }

        [Fact]
        public void RemoveTakesSongOffListAndSavedList()
        {
            string a = Song("a.mp3"), b = Song("b.mp3"), c = Song("c.mp3");
            Open(a, b, c);
            // With no selection, the remove button only shows a message box, whose text Answer
            // returns.
            Assert.Equal("Dosya seçmediniz!", Answer("btnDelete"));
            List.SelectedIndex = 0;
            Click("btnDelete");
            Assert.Equal(new[] { "b.mp3", "c.mp3" }, Entries);
            Assert.Equal(new[] { b, c }, Queue);
            Click("tekrarToolStripMenuItem");
            Click("btnDelete");
            // Tekrar filled the playlist with copies of the selected song, and removing that song
            // must clear every copy.
            Assert.Empty(Queue);
            // This file shares its name with the c.mp3 still listed; removing entry 0, the older
            // one, must leave the new path as the only saved line.
            string c2 = Song("d/c.mp3");
            Choose("addSongsToolStripMenuItem", c2);
            List.SelectedIndex = 0;
            Click("btnDelete");
            player.Close();
            Assert.Equal(new[] { c2 }, File.ReadAllLines(listFile));
        }

        [Fact]
        public void DeleteSelectedAsksThenDeletesFileFromDisk()
        {
            string a = Song("a.mp3"), b = Song("b.mp3"), e = Song("e.mp3");
            Open(a, b, e);
            Assert.Equal("Dosya seçmediniz!", Answer("btnSelectedDelete"));
            List.SelectedIndex = 0;
            // Answering No keeps both the entry and the file on disk.
            Answer("btnSelectedDelete", false);
            Assert.Equal(new[] { "a.mp3", "b.mp3", "e.mp3" }, Entries);
            Assert.True(File.Exists(a));
            Answer("btnSelectedDelete");
            Assert.Equal(new[] { "b.mp3", "e.mp3" }, Entries);
            Assert.Equal(new[] { b, e }, Queue);
            Assert.False(File.Exists(a));
            Click("tekrarToolStripMenuItem");
            List.SelectedIndex = 1;
            Answer("btnSelectedDelete");
            Assert.False(File.Exists(e));
            // After Tekrar, deleting e removes only e's file from disk, and the next delete must
            // then leave the playlist empty.
            Assert.True(File.Exists(b));
            Answer("btnSelectedDelete");
            Assert.Empty(Queue);
            // These are two files with the same name in different folders; after both deletes, the
            // one in d is gone from disk as well.
            string x = Song("c/x.mp3"), y = Song("d/x.mp3");
            Choose("addSongsToolStripMenuItem", x);
            Choose("addSongsToolStripMenuItem", y);
            List.SelectedIndex = 0;
            Answer("btnSelectedDelete");
            Answer("btnSelectedDelete");
            Assert.False(File.Exists(y));
        }

        [Fact]
        public void PlaylistChangeSelectsPlayingSong()
        {
            Open(Song("a.mp3"), Song("b.mp3"));
            Play(1);
            List.SelectedIndex = 0;
            Choose("addSongsToolStripMenuItem", Song("c.mp3"));
            // Adding a song raises PlaylistChange, and the selection moves back to the playing
            // song, b at index 1.
            Assert.Equal(1, List.SelectedIndex);
            List.SelectedIndex = 0;
            Click("tekrarToolStripMenuItem");
            // d plays without being listed, and the playlist change that adding e raises must not
            // list it either.
            Choose("openToolStripMenuItem", Song("d.mp3"));
            Choose("addSongsToolStripMenuItem", Song("e.mp3"));
            Assert.Equal(new[] { "a.mp3", "b.mp3", "c.mp3", "e.mp3" }, Entries);
        }
    }
}
