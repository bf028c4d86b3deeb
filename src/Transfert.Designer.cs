namespace SETLINE
{
    partial class Transfert
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lbl_source = new System.Windows.Forms.Label();
            this.Chx_source = new System.Windows.Forms.LinkLabel();
            this.Lbl_cible = new System.Windows.Forms.Label();
            this.Chx_ajout_cible = new System.Windows.Forms.LinkLabel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Btn_transferer = new System.Windows.Forms.Button();
            this.Pic_supprimer = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_supprimer)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_source
            // 
            this.Lbl_source.AutoSize = true;
            this.Lbl_source.Location = new System.Drawing.Point(12, 9);
            this.Lbl_source.Name = "Lbl_source";
            this.Lbl_source.Size = new System.Drawing.Size(50, 13);
            this.Lbl_source.TabIndex = 0;
            this.Lbl_source.Text = "Source : ";
            // 
            // Chx_source
            // 
            this.Chx_source.AutoSize = true;
            this.Chx_source.Location = new System.Drawing.Point(61, 9);
            this.Chx_source.Name = "Chx_source";
            this.Chx_source.Size = new System.Drawing.Size(13, 13);
            this.Chx_source.TabIndex = 1;
            this.Chx_source.TabStop = true;
            this.Chx_source.Text = "?";
            this.Chx_source.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_source_LinkClicked);
            // 
            // Lbl_cible
            // 
            this.Lbl_cible.AutoSize = true;
            this.Lbl_cible.Location = new System.Drawing.Point(12, 38);
            this.Lbl_cible.Name = "Lbl_cible";
            this.Lbl_cible.Size = new System.Drawing.Size(50, 13);
            this.Lbl_cible.TabIndex = 2;
            this.Lbl_cible.Text = "Cible(s) : ";
            // 
            // Chx_ajout_cible
            // 
            this.Chx_ajout_cible.AutoSize = true;
            this.Chx_ajout_cible.Location = new System.Drawing.Point(61, 38);
            this.Chx_ajout_cible.Name = "Chx_ajout_cible";
            this.Chx_ajout_cible.Size = new System.Drawing.Size(40, 13);
            this.Chx_ajout_cible.TabIndex = 3;
            this.Chx_ajout_cible.TabStop = true;
            this.Chx_ajout_cible.Text = "Ajouter";
            this.Chx_ajout_cible.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_ajout_cible_LinkClicked);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(43, 67);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(196, 147);
            this.listBox1.TabIndex = 4;
            // 
            // Btn_transferer
            // 
            this.Btn_transferer.Location = new System.Drawing.Point(171, 225);
            this.Btn_transferer.Name = "Btn_transferer";
            this.Btn_transferer.Size = new System.Drawing.Size(68, 36);
            this.Btn_transferer.TabIndex = 5;
            this.Btn_transferer.Text = "Transférer";
            this.Btn_transferer.UseVisualStyleBackColor = true;
            this.Btn_transferer.Click += new System.EventHandler(this.Btn_transferer_Click);
            // 
            // Pic_supprimer
            // 
            this.Pic_supprimer.BackColor = System.Drawing.Color.Firebrick;
            this.Pic_supprimer.Location = new System.Drawing.Point(15, 67);
            this.Pic_supprimer.Name = "Pic_supprimer";
            this.Pic_supprimer.Size = new System.Drawing.Size(22, 23);
            this.Pic_supprimer.TabIndex = 6;
            this.Pic_supprimer.TabStop = false;
            this.Pic_supprimer.Click += new System.EventHandler(this.Pic_supprimer_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Transfert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(244, 273);
            this.Controls.Add(this.Pic_supprimer);
            this.Controls.Add(this.Btn_transferer);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Chx_ajout_cible);
            this.Controls.Add(this.Lbl_cible);
            this.Controls.Add(this.Chx_source);
            this.Controls.Add(this.Lbl_source);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Transfert";
            this.Text = "Transferts de configurations";
            this.Load += new System.EventHandler(this.Transfert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_supprimer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lbl_source;
        private System.Windows.Forms.LinkLabel Chx_source;
        private System.Windows.Forms.Label Lbl_cible;
        private System.Windows.Forms.LinkLabel Chx_ajout_cible;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button Btn_transferer;
        private System.Windows.Forms.PictureBox Pic_supprimer;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
