namespace SETLINE
{
    partial class Aide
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
            this.Pnl_taille = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Pnl_taille
            // 
            this.Pnl_taille.BackColor = System.Drawing.Color.White;
            this.Pnl_taille.Location = new System.Drawing.Point(44, 243);
            this.Pnl_taille.Name = "Pnl_taille";
            this.Pnl_taille.Size = new System.Drawing.Size(148, 18);
            this.Pnl_taille.TabIndex = 20;
            this.Pnl_taille.MouseLeave += new System.EventHandler(this.Pnl_taille_MouseLeave);
            this.Pnl_taille.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseMove);
            this.Pnl_taille.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseDown);
            this.Pnl_taille.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseUp);
            // 
            // Aide
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(244, 280);
            this.Controls.Add(this.Pnl_taille);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Aide";
            this.Text = "Aide";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Pnl_taille;
    }
}
