using System;
using System.Windows.Forms;

namespace MP3_Etiket_Duzenleyici
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void btnMedyaOynatici_Click(object sender, EventArgs e)
        {
            new Medya_Oynatici().Show();
            this.Hide();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every closed player shows a new main menu, so the first one stays hidden; closing any
            // main menu ends the program.
            Application.Exit();
        }
    }
}
