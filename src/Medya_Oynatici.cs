/*
 * Runs a playlist window around a Windows Media Player control. Songs added from a file dialog, a
 * folder tree or the saved list are kept in three stores in step: the list box shows file names,
 * the musicPath slots hold full paths, and the player's current playlist holds the media. Every
 * non-blank slot below musicCount has exactly one list box entry, in the same order, and PlaySong
 * and the delete handlers rely on that through SongSlot. The mode menu rebuilds only the player's
 * playlist: Normal makes it match the list again, Tekrar fills it with copies of one song, and
 * Rastgele fills it with random draws. The PlaylistChange handler moves the list box selection to
 * the playing song, and the previous and next buttons read that selection. Closing the form saves
 * the remaining paths to listbox.txt beside the executable, and loading the form reads them back.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;




namespace MP3_Etiket_Duzenleyici
{
    public partial class Medya_Oynatici : Form
    {
        /// <summary>
        /// A new Form1 instance created along with this form. Only the closing handler uses it, to
        /// show it once the list is saved.
        /// </summary>
        Form1 anamenu = new Form1();

        public Medya_Oynatici()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed-size store of full song paths, parallel to the list box entries; musicCount is the
        /// next free slot, and removed songs stay as empty strings rather than being compacted until
        /// the list is cleared.
        /// </summary>
        string[] musicPath = new string[10000];
        /// <summary>
        /// Starts at 0 and counts every path added since the list was last cleared, including ones
        /// later blanked out.
        /// </summary>
        int musicCount;

        /// <summary>
        /// The musicPath slot of the list box entry at index: the list box holds exactly the slots
        /// that are not blank, in order.
        /// </summary>
        int SongSlot(int index)
        {
            // Example: musicPath holds a, "", b, c and musicCount is 4, so the list box shows a,
            // b, c. The non-blank slots are 0, 2 and 3, so SongSlot(1) returns 2.
            return Enumerable.Range(0, musicCount).Where(i => musicPath[i] != String.Empty).ElementAt(index);
        }

        string SongPath(int index)
        {
            // ElementAt throws when index is not below the number of non-blank slots, so callers
            // pass a list box index already checked against Items.Count.
            return musicPath[SongSlot(index)];
        }

        /// <summary>
        /// Plays the list box entry at index. Normal mode keeps the playlist parallel to the list box;
        /// after Tekrar or Rastgele it is not, so the song is looked up by its path, and added at the
        /// end of the playlist when it is not there.
        /// </summary>
        void PlaySong(int index)
        {
            string path = SongPath(index);
            // Tries the direct case first: when the playlist matches the list box, entry index has
            // the same path. Otherwise the scan below starts at 0 and stops at the first entry
            // with that path. After Rastgele, for example, a song can appear many times, and its
            // earliest copy is the one played.
            int item = index < myPlayer.currentPlaylist.count && myPlayer.currentPlaylist[index].sourceURL == path ? index : 0;
            while (item < myPlayer.currentPlaylist.count && myPlayer.currentPlaylist[item].sourceURL != path)
            {
                ++item;
            }
            // Reaching count means no playlist entry has the path, for example after Tekrar filled
            // the playlist with another song. The song is then appended, and item already equals
            // the new entry's position.
            if (item == myPlayer.currentPlaylist.count)
            {
                // Stopped first, so that the playlist change does not select the old song's entry.
                myPlayer.Ctlcontrols.stop();
                myPlayer.currentPlaylist.insertItem(item, myPlayer.newMedia(path));
            }
            myPlayer.Ctlcontrols.playItem(myPlayer.currentPlaylist[item]);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Plays the chosen file directly through the player's URL without adding it to
                // listBox1 or musicPath, so it is not written to listbox.txt on close.
                myPlayer.URL = openFileDialog1.FileName;
            }
        }

        private void addSongsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();
            
            if(result==DialogResult.OK)
            {
                string songPath = openFileDialog1.FileName;
                string songName = Path.GetFileName(songPath);
                // The list box entry, the next musicPath slot and the end of the playlist are
                // filled together, keeping the three stores in the same order. The array has 10000
                // slots, so musicCount must stay below that between clears.
                listBox1.Items.Add(songName);
                musicPath[musicCount++] = songPath;
                myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(songPath));
            }
            
        }

        private void addDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DialogResult result = folderBrowserDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Walks the chosen folder and its subfolders down to five levels, using one nested
                // loop per level. Each folder's own files are added before its subfolders are
                // entered, so the order is depth-first: Music\a.mp3, then Music\Rock\b.mp3, then
                // Music\Rock\Live\c.mp3, then Music\Pop\d.mp3, with sibling folders in the order
                // GetDirectories returns them.
                DirectoryInfo dr = new DirectoryInfo(folderBrowserDialog1.SelectedPath);
                string[] files= Directory.GetFiles(folderBrowserDialog1.SelectedPath);
                string[] files1;

                foreach (string mp3 in files)
                {
                    // The extension test ignores case, so B.MP3 is added, while c.txt and files
                    // with no extension are skipped.
                    if (Path.GetExtension(mp3).ToLowerInvariant() == ".mp3")
                    {
                        string songname = Path.GetFileName(mp3);
                        listBox1.Items.Add(songname);
                        
                        musicPath[musicCount++] = mp3;
                        myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(mp3));
                    }
                    
                }

                
             //1
                foreach (DirectoryInfo d in dr.GetDirectories())
                {
                    // Rebuilds the folder path by joining the selected path and each level's Name
                    // with backslashes, which names the same folder as d.
                    files1 = Directory.GetFiles(folderBrowserDialog1.SelectedPath +"\\" + d.Name);
                    
                    foreach (string mp3 in files1)
                    {
                        if (Path.GetExtension(mp3).ToLowerInvariant() == ".mp3")
                        {
                            string songname = Path.GetFileName(mp3);
                            listBox1.Items.Add(songname);
                            
                            musicPath[musicCount++] = mp3;
                            myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(mp3));

                        }
                        
                    }
              //2
                    foreach (DirectoryInfo dd in d.GetDirectories())
                    {
                        string[] files2 = Directory.GetFiles(folderBrowserDialog1.SelectedPath + "\\" + d.Name + "\\" + dd.Name);
                        foreach (string mp3 in files2)
                        {
                            if (Path.GetExtension(mp3).ToLowerInvariant() == ".mp3")
                            {
                                string songname = Path.GetFileName(mp3);
                                listBox1.Items.Add(songname);
                                
                                musicPath[musicCount++] = mp3;
                                myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(mp3));
                            }
                            
                        }
               
                //3
                        foreach (DirectoryInfo ddd in dd.GetDirectories())
                        {
                            string[] files3 = Directory.GetFiles(folderBrowserDialog1.SelectedPath + "\\" + d.Name + "\\" + dd.Name +"\\" + ddd.Name);
                            foreach (string mp3 in files3)
                            {
                                if (Path.GetExtension(mp3).ToLowerInvariant() == ".mp3")
                                {
                                    string songname = Path.GetFileName(mp3);
                                    listBox1.Items.Add(songname);
                                   
                                    musicPath[musicCount++] = mp3;
                                    myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(mp3));
                                }
                                

                            }
               //4
                            foreach (DirectoryInfo dddd in ddd.GetDirectories())
                            {
                                string[] files4 = Directory.GetFiles(folderBrowserDialog1.SelectedPath + "\\" + d.Name + "\\" + dd.Name + "\\" + ddd.Name + "\\" + dddd.Name);
                                foreach (string mp3 in files4)
                                {
                                    if (Path.GetExtension(mp3).ToLowerInvariant() == ".mp3")
                                    {
                                        
                                        string songname = Path.GetFileName(mp3);
                                        listBox1.Items.Add(songname);
                                        
                                        musicPath[musicCount++] = mp3;
                                        myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(mp3));
                                    }
                                    

                                }

                //5
                                foreach (DirectoryInfo ddddd in dddd.GetDirectories())
                                {
                                    // The files of this fifth level are read, but its own
                                    // subfolders are not entered.
                                    string[] files5 = Directory.GetFiles(folderBrowserDialog1.SelectedPath + "\\" + d.Name + "\\" + dd.Name + "\\" + ddd.Name + "\\" + dddd.Name + "\\" + ddddd.Name);
                                    foreach (string mp3 in files5)
                                    {
                                        if (Path.GetExtension(mp3).ToLowerInvariant() == ".mp3")
                                        {
                                            
                                            string songname = Path.GetFileName(mp3);
                                            listBox1.Items.Add(songname);
                                            
                                            musicPath[musicCount++] = mp3;
                                            myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(mp3));
                                        }
                                        

                                    }
                                }
                            }
                        }
                    }

                }
               
            }
            
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, whose handler stops the player again and saves the list.
            myPlayer.Ctlcontrols.stop();
            myPlayer.close();
            
            this.Close();
        }

        private void listeyiSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myPlayer.Ctlcontrols.stop();
            // Clears the list box, the playlist and the slots together, so no store keeps songs
            // that the others have lost.
            listBox1.Items.Clear();
            myPlayer.currentPlaylist.clear();
            for (int i = 0; i < musicCount; ++i)
            {
                // Paths are blanked, and musicCount starts again from 0 below, so new songs reuse
                // the slots.
                musicPath[i] = "";
            }
            musicCount = 0;
        }

        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myPlayer.settings.playCount = 1;
            // Rebuilds the playlist from the non-blank slots in slot order, which is also the list
            // box order, so PlaySong's direct index match works again.
            myPlayer.currentPlaylist.clear();

            for (int i = 0; i < musicCount; ++i)
            {
                if (musicPath[i] != String.Empty)
                {
                    myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(musicPath[i]));
                }
            }
            myPlayer.settings.setMode("shuffle", false);

            // When a song is selected, playback starts from the first playlist entry, not from the
            // selected song.
            if (listBox1.SelectedIndex != -1 && listBox1.Items.Count > 0)
            {
                myPlayer.Ctlcontrols.playItem(myPlayer.currentPlaylist[0]);
            }
        }

        private void tekrarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myPlayer.Ctlcontrols.stop();
            // Fills the playlist with 100 copies of the selected song, one playlist entry per
            // repeat. With no selection the playlist is left empty and nothing plays.
            myPlayer.currentPlaylist.clear();
            if (listBox1.SelectedIndex != -1 && listBox1.Items.Count > 0)
            {
                int index = listBox1.SelectedIndex;
                for (int i = 0; i < 100; ++i)
                {

                    myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(SongPath(index)));

                }

                myPlayer.Ctlcontrols.playItem(myPlayer.currentPlaylist[0]);

            }
        }

        private void rastgeleToolStripMenuItem_Click(object sender, EventArgs e)
        {

            myPlayer.settings.playCount = 1;
            myPlayer.Ctlcontrols.stop();
            myPlayer.currentPlaylist.clear();
            Random rnd = new Random(DateTime.Now.Millisecond);
            // Draws 1000 slot numbers from 0 to musicCount - 1, and the same slot can be drawn
            // more than once. A draw that hits a blank slot adds nothing, so the playlist can hold
            // fewer than 1000 entries. With musicCount 0, Next(0, 0) returns 0, and slot 0 is
            // either unset or blank, so the playlist stays empty. The seed is the current
            // millisecond, from 0 to 999.
            for (int i = 0; i < 1000; ++i)
            {
                int result = rnd.Next(0, musicCount);
               
                if (!String.IsNullOrEmpty(musicPath[result]))
                {
                    myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(musicPath[result]));
                }
                
            }
            // Playback starts only when a song is selected, and it plays the first random entry,
            // not the selected song.
            if (listBox1.SelectedIndex != -1 && listBox1.Items.Count > 0)
            {
                myPlayer.Ctlcontrols.playItem(myPlayer.currentPlaylist[0]);
            }

        }
        private void kapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            myPlayer.Ctlcontrols.stop();
        }

        private void btnSilent_Click(object sender, EventArgs e)
        {
             // Toggles mute and sets the button text to the action that the next click will take.
             if(myPlayer.settings.mute==false)
            {
                myPlayer.settings.mute = true;
                
                    btnSilent.Text = "Sesi Aç";
               
            
            }
             else
             {
                 myPlayer.settings.mute = false;
                 btnSilent.Text = "Sesi Kapat";
             
             }
             
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // The guard reads the list box selection, which follows the playing song only through
            // PlaylistChange. With no selection (-1) the call still goes through. previous moves
            // within the player's playlist, so after Tekrar or Rastgele it steps to the previous
            // playlist entry, not the previous list box entry.
            if (listBox1.SelectedIndex != 0)
                myPlayer.Ctlcontrols.previous();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Blocks the call only when the last entry is selected. With an empty list, Count - 1
            // is -1, which equals a SelectedIndex of -1, so nothing is called.
            if (listBox1.SelectedIndex != listBox1.Items.Count - 1)
                myPlayer.Ctlcontrols.next();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            // Plays the selected list item's song.
            if (listBox1.Items.Count > 0 && listBox1.SelectedIndex >=0)
                PlaySong(listBox1.SelectedIndex);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = listBox1.SelectedIndex;
            if(listBox1.SelectedIndex!=-1)
            {
             // The slot must be found before it is blanked: SongSlot skips blank slots, so
             // afterwards index would map to the next song.
             int slot = SongSlot(index);
             for (int i = 0; i < musicCount; ++i)
                {
                    // Only the selected entry's own slot is blanked, so that the list box and the
                    // slots stay in step when other entries have the same file name.
                    if(i == slot)
                    {
                     musicPath[i] = "";
                    }
                }


                // Removes every playlist entry whose file name equals this entry's text, not just
                // one. That takes out all the copies added by Tekrar or Rastgele, and also songs
                // from other folders with the same file name, whose own list entries and slots
                // remain.
                if (listBox1.Items.Count > 0)
                {
                    for (int j = 0; j < myPlayer.currentPlaylist.count; ++j)
                    {
                        if (listBox1.Items[index].ToString() == Path.GetFileName(myPlayer.currentPlaylist[j].sourceURL))
                        {
                            // Removing shifts later entries down one place, so j steps back to
                            // check the entry that moves into slot j.
                            myPlayer.currentPlaylist.removeItem(myPlayer.currentPlaylist[j--]);
                        }
                    }
                    listBox1.Items.RemoveAt(index);
                }
                // Keeps the selection at the same position, which now shows the following song.
                // When the last entry was deleted, index equals the new count, so the previous
                // entry is selected. Example: with 3 entries, deleting index 2 leaves 2 and
                // selects index 1; deleting the only entry sets SelectedIndex to -1.
                if (index == listBox1.Items.Count)
                {
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                }
                else
                {
                    listBox1.SelectedIndex = index;
                }
            }
            else
            {
                MessageBox.Show("Dosya seçmediniz!");
            }
             
            

          


        }


        private void btnSelectedDelete_Click(object sender, EventArgs e)
        {

            if (listBox1.SelectedIndex != -1)
            {


                // Asks for confirmation before the file is removed from disk; on No nothing
                // changes.
                if (MessageBox.Show("Mp3 Dosyasının bilgisayarınızdan kalıcı olarak silinmesini onaylıyor musunuz?", "Şarkıyı kalıcı olarak siliyorsunuz!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {

                    int index = listBox1.SelectedIndex;
                    // The path is read before its slot is blanked below, because the file is
                    // deleted only after the list is updated.
                    int slot = SongSlot(index);
                    string songPath = musicPath[slot];
                    for (int i = 0; i < musicCount; ++i)
                    {
                        if (i == slot)
                        {
                            musicPath[i] = "";
                        }
                    }


                    if (listBox1.Items.Count > 0)
                    {

                        for (int j = 0; j < myPlayer.currentPlaylist.count; ++j)
                        {
                            // Playlist entries are removed by file name, as the Sil button does,
                            // before the file itself is deleted.
                            if (listBox1.Items[index].ToString() == Path.GetFileName(myPlayer.currentPlaylist[j].sourceURL))
                            {
                                myPlayer.currentPlaylist.removeItem(myPlayer.currentPlaylist[j--]);

                            }

                        }
                        listBox1.Items.RemoveAt(index);



                    }
                    if (index == listBox1.Items.Count)
                    {
                        listBox1.SelectedIndex = listBox1.Items.Count - 1;

                    }
                    else
                    {
                        listBox1.SelectedIndex = index;
                    }

                    try
                    {
                        // Any failure of File.Delete shows a message. Either way the song is
                        // already gone from the list, the slots and the playlist.
                        File.Delete(songPath);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Hata!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



                    }
                }

            }
            else
            {
                MessageBox.Show("Dosya seçmediniz!");
            }
        }

        private void Medya_Oynatici_FormClosing(object sender, FormClosingEventArgs e)
        {
            myPlayer.Ctlcontrols.stop();
            myPlayer.close();
           
            // Overwrites listbox.txt in the application folder with one full path per line in
            // UTF-16, skipping blank slots, so the load handler reads back only the songs still
            // listed.
            StreamWriter streamWriter = new StreamWriter(Application.StartupPath + "\\listbox.txt", false, Encoding.Unicode);
            for(int i=0;i<=musicCount-1;++i)
            {
                if(musicPath[i]!=String.Empty)
                {
                    streamWriter.WriteLine(musicPath[i]);
                }
                
            }
            streamWriter.Close();
            anamenu.Show();

        }

        private void Medya_Oynatici_Load(object sender, EventArgs e)
        {
            // Settings are applied before the saved list is loaded. Volume 100 is the top of the
            // player's 0 to 100 range, and a balance of 0 is centred.
            myPlayer.BeginInit();
            myPlayer.settings.autoStart = true;
            myPlayer.settings.setMode("shuffle", false);
            myPlayer.settings.enableErrorDialogs = true;
            myPlayer.settings.balance = 0;
            myPlayer.settings.mute = false;
            myPlayer.settings.volume = 100;
       
            if(File.Exists(Application.StartupPath + "\\listbox.txt"))
            {


            // StreamReader's default byte-order-mark detection lets it read the UTF-16 file that
            // the closing handler writes.
            StreamReader streamReader = new StreamReader(Application.StartupPath + "\\listbox.txt");
            try
            {
                // Peek returns -1 at end of file, which ends the loop.
                while (streamReader.Peek() != -1)
                {
                    string path = streamReader.ReadLine();
                    // Paths whose files no longer exist are skipped, so they also drop out of the
                    // next save.
                    if (File.Exists(path))
                    {
                        musicPath[musicCount++] = path;
                        string songname = Path.GetFileName(path);
                        listBox1.Items.Add(songname);
                        myPlayer.currentPlaylist.insertItem(myPlayer.currentPlaylist.count, myPlayer.newMedia(path));
                    }
                }
            }
            catch (Exception)
            {
                // Songs read before the error stay in the list and the playlist, and the reader is
                // closed in finally either way.
                listBox1.SelectedIndex = -1;
                MessageBox.Show("Hata oluştu!", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                streamReader.Close();
            }


           }
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {

            int index = listBox1.SelectedIndex;

            // A double-click plays the selected entry through the same PlaySong path as the play
            // button.
            if (listBox1.Items.Count > 0 && index >= 0)
                PlaySong(index);
        }

        private void myPlayer_PlaylistChange(object sender, AxWMPLib._WMPOCXEvents_PlaylistChangeEvent e)
        {
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                // label1 gets a text for each play state checked below; the designer leaves it
                // hidden.
                label1.Text = "Çaliyor " + myPlayer.currentMedia.sourceURL + "   " + myPlayer.currentMedia.durationString;
                string songPath = myPlayer.currentMedia.sourceURL;
                // The loop is bounded by the list box that it reads; the playlist can be longer
                // after Tekrar or Rastgele.
                for (int i = 0; i < listBox1.Items.Count; ++i)
                {
                    // Matches by file name and stops at the first hit, so when two listed songs
                    // share a name, the first is selected even while the second is playing. This
                    // selection is what the previous and next buttons read.
                    if (listBox1.Items[i].ToString() == Path.GetFileName(songPath))
                    {
                        listBox1.SelectedIndex = i;
                        break;
                    }
                }
                
            
            }
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsBuffering)
            {
                label1.Text = "Yükleniyor" + myPlayer.currentMedia.sourceURL;
            }
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsPaused)
            {
                label1.Text = "Duraklatıldı " + myPlayer.currentMedia.sourceURL;
            }
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsWaiting)
            {
                label1.Text = "Bekliyor";
            }
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                label1.Text = "Durduruldu";
            }
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsReady)
            {
                label1.Text = "Çalıyor : " + myPlayer.currentMedia.sourceURL + "   " + myPlayer.currentMedia.durationString;
            }
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsScanForward)
            {
                label1.Text = "İleri sarıyor " + myPlayer.currentMedia.sourceURL;
            }
            if (myPlayer.playState == WMPLib.WMPPlayState.wmppsScanReverse)
            {
                label1.Text = "Geriye sarıyor " + myPlayer.currentMedia.sourceURL;
            } 
        }


 
      
 }
}
