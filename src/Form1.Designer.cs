namespace MP3_Etiket_Duzenleyici
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMedyaOynatici = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnMedyaOynatici
            // 
            this.btnMedyaOynatici.Location = new System.Drawing.Point(12, 12);
            this.btnMedyaOynatici.Name = "btnMedyaOynatici";
            this.btnMedyaOynatici.Size = new System.Drawing.Size(200, 40);
            this.btnMedyaOynatici.TabIndex = 0;
            this.btnMedyaOynatici.Text = "Medya Oynatıcı";
            this.btnMedyaOynatici.UseVisualStyleBackColor = true;
            this.btnMedyaOynatici.Click += new System.EventHandler(this.btnMedyaOynatici_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 64);
            this.Controls.Add(this.btnMedyaOynatici);
            this.Name = "Form1";
            this.Text = "Ana Menü";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnMedyaOynatici;
    }
}
