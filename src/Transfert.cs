/*
 * Windows Forms dialog where the source link opens a file picker limited to .jmc files and keeps
 * the chosen path in that link's Tag; on load the form sizes itself to 250 by 305 pixels.
 */
using System;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class Transfert : Form
    {
        String[] Source = new string[256];
        public Transfert()
        {
            InitializeComponent();
        }

        private void Transfert_Load(object sender, EventArgs e)
        {
            this.Width = 250;
            this.Height = 305;
        }

        private void Pic_supprimer_Click(object sender, EventArgs e)
        {

        }

        private void Chx_source_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the name stops the designer's default "openFileDialog1" from showing in the
            // picker's file name box.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "jmc files (*.jmc)|*.jmc";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result updates Tag, so cancelling keeps any earlier path.
                Chx_source.Tag = openFileDialog1.FileName;
            }
        }

        private void Chx_ajout_cible_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void Btn_transferer_Click(object sender, EventArgs e)
        {

        }
    }
}
