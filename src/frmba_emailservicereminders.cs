/*
 * Edits the appSettings of the program's own .config and sends one service reminder through
 * eMailClient. Load copies each setting into its box, and cmdSaveSettings_Click writes the same
 * keys back before making a reduced JPEG copy of each of the three graphics. eMailClient is handed
 * only the reminder's own fields, so its server, wording and graphics come from what was last
 * saved. The test email takes the SMTP boxes as they stand. Each path box refreshes its preview,
 * and clicking a preview opens it enlarged.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace melvevia
{
    public partial class frmba_emailservicereminders : Form
    {
        public frmba_emailservicereminders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every setting that eMailClient reads from the program's .config, so the user
        /// sees and edits what the next reminder will use.
        /// </summary>
        private void frmba_emailservicereminders_Load(object sender, EventArgs e)
        {
            // With ConfigurationUserLevel.None this reads the .config beside the executable, not a
            // per-user file. Every key read below must exist in appSettings: for a missing key the
            // indexer returns null and .Value throws, which stops Load.
            Configuration appConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = appConfiguration.AppSettings.Settings;

            txtSMTPServerName.Text = settings["SMTPServerName"].Value;
            txtPort.Text = settings["Port"].Value;
            txtAccountName.Text = settings["AccountName"].Value;
            txtPassword.Text = settings["Password"].Value;
            txtReplyTo.Text = settings["ReplyTo"].Value;
            rtbIntroduction.Text = settings["Introduction"].Value;
            rtbPost1.Text = settings["Post1"].Value;
            rtbPost2.Text = settings["Post2"].Value;
            txtClosing.Text = settings["Closing"].Value;

            // A box is checked only for the exact text "True", which is what bool.ToString writes
            // on save; "true" or "yes" typed into the file reads as unchecked.
            chkUseGraphics.Checked = settings["UseGraphics"].Value == "True";
            chkIncludeLogoGraphic.Checked = settings["IncludeLogoGraphic"].Value == "True";
            chkIncludeShopGraphic.Checked = settings["IncludeShopGraphic"].Value == "True";
            chkIncludeServiceManagerGraphic.Checked = settings["IncludeServiceManagerGraphic"].Value == "True";
            txtShopGraphicPath.Text = settings["ShopGraphicPath"].Value;
            txtEmployeeGraphicPath.Text = settings["EmployeeGraphicPath"].Value;
            txtShopLogoPath.Text = settings["ShopLogoPath"].Value;

            txtShopName.Text = settings["ShopName"].Value;
            txtAddress1.Text = settings["Address1"].Value;
            txtAddress2.Text = settings["Address2"].Value;
            txtCity.Text = settings["City"].Value;
            txtState.Text = settings["State"].Value;
            txtZipCode.Text = settings["ZipCode"].Value;
            txtPhone.Text = settings["Phone"].Value;
        }

        private void cmdSend_Click(object sender, EventArgs e)
        {
            // Only the recipient and reminder fields come from the controls here, unsaved; edits
            // to the server, wording or graphics boxes reach a reminder only after they are saved.
            eMailClient serviceReminder = new eMailClient(txteMailAddress.Text, txtSalutation.Text, txtVehicle.Text, rtbServiceReminder.Text, txtNote1.Text, txtNote2.Text);

            // eMailClient shows its own errors, so only success is reported here.
            if (serviceReminder.createEmail() && serviceReminder.sendEmail())
                MessageBox.Show("The service reminder was sent to: " + txteMailAddress.Text, "Service Reminder Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes every setting back to the same .config that eMailClient reopens for each
        /// reminder, and the "_eMailSize.jpg" copy of each graphic that createEmail attaches.
        /// </summary>
        private void cmdSaveSettings_Click(object sender, EventArgs e)
        {
            // The config save and the graphic copies share one try, so any failure shows a single
            // General Exception box. Settings already saved stay saved when a later graphic copy
            // fails.
            try
            {
                Configuration appConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                KeyValueConfigurationCollection settings = appConfiguration.AppSettings.Settings;

                // An absent key makes the indexer return null, so this assignment throws into the
                // handler below and nothing is saved.
                settings["SMTPServerName"].Value = txtSMTPServerName.Text;
                settings["Port"].Value = txtPort.Text;
                settings["AccountName"].Value = txtAccountName.Text;
                settings["Password"].Value = txtPassword.Text;
                settings["ReplyTo"].Value = txtReplyTo.Text;
                settings["Introduction"].Value = rtbIntroduction.Text;
                settings["Post1"].Value = rtbPost1.Text;
                settings["Post2"].Value = rtbPost2.Text;
                settings["Closing"].Value = txtClosing.Text;

                settings["UseGraphics"].Value = chkUseGraphics.Checked.ToString();
                settings["IncludeLogoGraphic"].Value = chkIncludeLogoGraphic.Checked.ToString();
                settings["IncludeShopGraphic"].Value = chkIncludeShopGraphic.Checked.ToString();
                settings["IncludeServiceManagerGraphic"].Value = chkIncludeServiceManagerGraphic.Checked.ToString();
                settings["ShopGraphicPath"].Value = txtShopGraphicPath.Text;
                settings["EmployeeGraphicPath"].Value = txtEmployeeGraphicPath.Text;
                settings["ShopLogoPath"].Value = txtShopLogoPath.Text;

                settings["ShopName"].Value = txtShopName.Text;
                settings["Address1"].Value = txtAddress1.Text;
                settings["Address2"].Value = txtAddress2.Text;
                settings["City"].Value = txtCity.Text;
                settings["State"].Value = txtState.Text;
                settings["ZipCode"].Value = txtZipCode.Text;
                settings["Phone"].Value = txtPhone.Text;

                // Modified writes only the changed settings; the file on disk is what the next
                // reminder and the next Load read.
                appConfiguration.Save(ConfigurationSaveMode.Modified);

                // Copies are made from the paths now in the boxes, after the config is written; an
                // empty or missing path is skipped quietly.
                saveEmailSizeGraphic(txtShopLogoPath.Text);
                saveEmailSizeGraphic(txtShopGraphicPath.Text);
                saveEmailSizeGraphic(txtEmployeeGraphicPath.Text);
            }

            catch (Exception exp)
            {
                MessageBox.Show("There was a general exception while saving the settings.\nError: " + exp.Message, "General Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes the copy that createEmail attaches, beside the graphic: "C:\Shop\logo.png" becomes
        /// "C:\Shop\logo_eMailSize.jpg", a JPEG at most 200 pixels on its longer side. A smaller
        /// graphic keeps its size, and a path to no file writes nothing.
        /// </summary>
        private void saveEmailSizeGraphic(string graphicPath)
        {
            if (!File.Exists(graphicPath))
                return;

            // The using block disposes the source image, which releases the lock Image.FromFile
            // keeps on the file.
            using (Image graphic = Image.FromFile(graphicPath))
            {
                // scale is capped at 1, so a small graphic is never enlarged. For 400 by 100, Max
                // is 400 and 200/400 = 0.5, giving 200 by 50; for 50 by 40, 200/50 = 4 is capped
                // to 1, so the size stays. The casts truncate, so a 1 by 1000 graphic gets width
                // 0, which the Bitmap constructor rejects with an exception that
                // cmdSaveSettings_Click reports.
                double scale = Math.Min(1.0, 200.0 / Math.Max(graphic.Width, graphic.Height));
                // Everything from the last dot is replaced, so even a .jpg source never shares the
                // copy's name. The copy is written as JPEG whatever the source format, over any
                // earlier copy.
                using (Bitmap eMailSize = new Bitmap(graphic, (int)(graphic.Width * scale), (int)(graphic.Height * scale)))
                    eMailSize.Save(graphicPath.Substring(0, graphicPath.LastIndexOf('.')) + "_eMailSize.jpg", ImageFormat.Jpeg);
            }
        }

        private void cmdSendTestEmail_Click(object sender, EventArgs e)
        {
            // txtPort must hold a whole number from -32768 to 32767, or Convert.ToInt16 throws
            // before the dialog opens.
            frmTestEmail testEmail = new frmTestEmail();
            testEmail.SMTPServerName = txtSMTPServerName.Text;
            testEmail.AccountName = txtAccountName.Text;
            testEmail.Password = txtPassword.Text;
            testEmail.Port = Convert.ToInt16(txtPort.Text);
            testEmail.ShowDialog();
        }

        private void cmdBrowseShopLogo_Click(object sender, EventArgs e)
        {
            browseGraphic(txtShopLogoPath);
        }

        private void cmdBrowseShopGraphic_Click(object sender, EventArgs e)
        {
            browseGraphic(txtShopGraphicPath);
        }

        private void cmdBrowseEmployeeGraphic_Click(object sender, EventArgs e)
        {
            browseGraphic(txtEmployeeGraphicPath);
        }

        /// <summary>
        /// Shared by the three browse buttons. The dialog opens at the box's current path. On
        /// Cancel the box keeps its text; on OK a new path raises that box's TextChanged, which
        /// refreshes its preview.
        /// </summary>
        private void browseGraphic(TextBox graphicPath)
        {
            OpenFileDialog graphicDialog = new OpenFileDialog();
            graphicDialog.Filter = "Graphics (*.jpg;*.jpeg;*.png;*.gif;*.bmp)|*.jpg;*.jpeg;*.png;*.gif;*.bmp|All files (*.*)|*.*";
            graphicDialog.FileName = graphicPath.Text;

            if (graphicDialog.ShowDialog() == DialogResult.OK)
                graphicPath.Text = graphicDialog.FileName;
        }

        // A picture shows only a path to an existing file, since a partly typed path is no
        // location that PictureBox can load.
        private void txtShopLogoPath_TextChanged(object sender, EventArgs e)
        {
            pbShopLogo.ImageLocation = File.Exists(txtShopLogoPath.Text) ? txtShopLogoPath.Text : null;
        }

        private void txtShopGraphicPath_TextChanged(object sender, EventArgs e)
        {
            pbShopGraphic.ImageLocation = File.Exists(txtShopGraphicPath.Text) ? txtShopGraphicPath.Text : null;
        }

        private void txtEmployeeGraphicPath_TextChanged(object sender, EventArgs e)
        {
            pbEmployeeGraphic.ImageLocation = File.Exists(txtEmployeeGraphicPath.Text) ? txtEmployeeGraphicPath.Text : null;
        }

        private void pbGraphic_Click(object sender, EventArgs e)
        {
            // One handler serves the previews, so it takes the path from whichever PictureBox
            // raised Click; sender must be a PictureBox or the cast throws. The path is null when
            // the box holds no existing file, and the enlarged view then gets null.
            frmgraphicEnlarged graphicEnlarged = new frmgraphicEnlarged();
            graphicEnlarged.SetGraphicPath = ((PictureBox)sender).ImageLocation;
            graphicEnlarged.ShowDialog();
        }
    }
}
