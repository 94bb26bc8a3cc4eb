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
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
            return path;
        }

        static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Form form, string name)
        {
            object item = Get<object>(form, name);
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
        }

        // Starts the player on a saved list, as the main menu's button would.
        void Open(params string[] paths)
        {
            File.WriteAllLines(listFile, paths, System.Text.Encoding.Unicode);
            player = new Medya_Oynatici();
            player.Show();
        }

        void Click(string name)
        {
            Click(player, name);
        }

        // Clicks while a timer answers the modal dialog that the click opens (Yes/OK, or No);
        // returns a message box's text (Mono keeps it in msgbox_text).
        string Answer(string name, bool yes = true)
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal == null)
                    return;
                timer.Stop();
                FieldInfo message = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                text = message == null ? modal.Text : (string)message.GetValue(modal);
                (yes ? modal.AcceptButton : modal.CancelButton).PerformClick();
            };
            timer.Start();
            Click(name);
            timer.Dispose();
            return text;
        }

        string Choose(string menuItem, string path)
        {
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
            List.SelectedIndex = index;
            Click("abtnPlay");
        }

        [Fact]
        public void MainMenuButtonOpensPlayerAndHidesMenu()
        {
            Form1 menu = new Form1();
            menu.Show();
            Click(menu, "btnMedyaOynatici");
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
            Assert.True(Application.OpenForms.OfType<Form1>().Single().Visible);
        }
    }
}
