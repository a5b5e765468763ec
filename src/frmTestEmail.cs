/*
 * Shows a small dialog that builds and sends a single plain-text test message so the SMTP settings
 * can be tried. The caller sets the server, account, password and port before showing it. The send
 * button starts disabled and is enabled by the first edit to the Send To box. Clicking the button
 * builds the message from the form's text boxes, sends it only if building succeeded, and then
 * closes the form whether or not the send worked.
 */
using System;
using System.Windows.Forms;
using System.Net.Mail;

namespace melvevia
{
    public partial class frmTestEmail : Form
    {
        private string _smtpServerName;
        private string _accountName;
        private string _password;
        private string _subject;
        private string _bodyText;
        private int _portNumber;
        /// <summary>
        /// Built by CreateEmail and sent by sendTestEmail. It is null until CreateEmail succeeds.
        /// </summary>
        private MailMessage _flashEmail;

        public frmTestEmail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets these before the send button is clicked. The server, account, password
        /// and port feed the SMTP client. The subject comes from the subject box on the form.
        /// </summary>
        public string SMTPServerName { get { return _smtpServerName; } set { _smtpServerName = value; } }
        public string AccountName { get { return _accountName; } set { _accountName = value; } }
        public string Password { get { return _password; } set { _password = value; } }
        public string Subject { get { return _subject; } set { _subject = value; } }
        public string BodyText { get { return _bodyText; } set { _bodyText = value; } }
        public int Port { get { return _portNumber; } set { _portNumber = value; } }

        /// <summary>
        /// Returns false when createTestEMail has already shown an error and returned null.
        /// </summary>
        public bool CreateEmail()
        {
            _flashEmail = createTestEMail();
            if (_flashEmail == null)
                return false;

            return true;
        }

        /// <summary>
        /// Sends whatever CreateEmail last built, so CreateEmail must run first. Errors are shown
        /// in a message box and are not returned to the caller.
        /// </summary>
        public void SendEmail()
        {
            sendTestEmail();
        }

        private MailMessage createTestEMail()
        {
            try
            {
                MailMessage flashEmail = new MailMessage();
                flashEmail.Body = rtbTestEmail_BodyText.Text;
                flashEmail.Subject = txtTestEmail_Subject.Text;
                // The account name is used as the sender address. If it is not a valid email
                // address, MailAddress throws and the general handler shows the error.
                flashEmail.From = new MailAddress(_accountName, "Test eMail from EltaLio Service Reminders");
                // An empty or malformed Send To address throws here, and the method then returns
                // null.
                flashEmail.To.Add(new MailAddress(txtTestEmail_SendTo.Text, "Your eMail Client"));
                flashEmail.Priority = MailPriority.High;
                return flashEmail;
            }

            catch (SmtpException exp)
            {
                MessageBox.Show("There was an SMTP Exception while attempting to create the test email.\nException: " + exp.Message, "SMTP Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            catch (Exception exp)
            {
                MessageBox.Show("There was a General Exception while attempting to create the test email.\nException: " + exp.Message, "General Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return null;
        }

        private void sendTestEmail()
        {
            SmtpClient eMailSendClient = new SmtpClient();

            try
            {
                eMailSendClient.Port = _portNumber;
                eMailSendClient.Host = _smtpServerName;
                eMailSendClient.Timeout = 60000;
                eMailSendClient.Credentials = new System.Net.NetworkCredential(_accountName, _password);
                eMailSendClient.Send(_flashEmail);
            }

            catch (SmtpException exp)
            {
                MessageBox.Show("There was an SMTP Exception while attempting to send the test email.\nException: " + exp.Message, "SMTP Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            catch (Exception exp)
            {
                MessageBox.Show("There was a General Exception while attempting to send the test email.\nException: " + exp.Message, "General Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            finally
            {
                eMailSendClient.Dispose();
            }
        }

        /// <summary>
        /// Any text change enables the button, including clearing the box. Clearing the box leads
        /// to a failure when the address is parsed.
        /// </summary>
        private void setSendTest(object sender, EventArgs e)
        {
            cmdSendeMail.Enabled = true;
        }

        private void cmdSendeMail_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (CreateEmail())
                sendTestEmail();
            Cursor.Current = Cursors.Default;
            // The form closes after the attempt even when it failed, so the user reopens the
            // dialog to retry.
            this.Close();
        }
    }
}
