using System;
using System.Windows.Forms;

namespace melvevia
{
    public partial class frmgraphicEnlarged : Form
    {
        public frmgraphicEnlarged()
        {

            InitializeComponent();
            pbGraphicEnlarged.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void cmdCloseForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public string SetGraphicPath
        {
            // ImageLocation starts null, so this reads empty before a path has been set.
            get { return pbGraphicEnlarged.ImageLocation ?? ""; }
            set { pbGraphicEnlarged.ImageLocation = value; }
        }


    }
}
