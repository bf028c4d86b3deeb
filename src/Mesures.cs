using System;
using System.Windows.Forms;

namespace SETLINE
{
    /// <summary>
    /// Fenetre de gestion des mesures, ouverte par Start (Btn_mesures, Pic_Mesures) et retrouvee
    /// par son nom "Mesures".
    /// </summary>
    public class Mesures : System.Windows.Forms.Form
    {
        public Mesures()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(244, 273);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mesures";
            this.Text = "Mesures";
        }
    }
}
