/*
 * NUnit tests that drive the reminder form through its controls and check what reaches a local
 * SMTP server. The fixture runs in a single-threaded apartment, as Windows Forms needs. The server
 * is started once. Before each test the .config is restored from the text read at start, earlier
 * messages are deleted, and a fresh window is shown, so no test depends on another's saves or
 * sends. Clicks go through Click and Answering, so a test can assert which dialogs appeared and in
 * what order. Received parses the stored messages with MimeKit for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MimeKit;
using NUnit.Framework;

namespace melvevia.Tests
{
    /// <summary>
    /// Drives the main window as a user does, against the SMTP server that the README starts
    /// (aiosmtpd, here keeping each message in a maildir), with the program's own App.config
    /// (copied beside the tests) pointed at that server's port.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ReminderTests
    {
        // eMailClient reads the port through Convert.ToInt16, so it must stay under 32768.
        private const int SmtpPort = 25250;
        /// <summary>
        /// The .config text as the fixture found it. Each SetUp rewrites the file from it, so a
        /// setting saved by one test does not reach the next.
        /// </summary>
        private static string shippedSettings;
        /// <summary>
        /// A new folder for each run, so messages from an earlier run are never counted.
        /// </summary>
        private static string mailFolder = Path.Combine(Path.GetTempPath(), "melvevia-mail-" + Guid.NewGuid());
        private static Process smtpServer;
        private frmba_emailservicereminders mainWindow;
        private string graphicsFolder;

        [OneTimeSetUp]
        public void StartSmtpServer()
        {
            shippedSettings = File.ReadAllText(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath);
            // -n keeps the server from changing user, -l sets where it listens, and -c picks the
            // handler, which is given the folder to store into. Python is started directly, not
            // through a shell.
            smtpServer = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l localhost:" + SmtpPort + " -c aiosmtpd.handlers.Mailbox " + mailFolder) { UseShellExecute = false });
            // Polls every 100 ms until the server accepts a connection. The filter retries the
            // first 100 failures, about ten seconds; the 101st SocketException escapes and fails
            // the whole fixture.
            for (int wait = 0; ; wait++)
            {
                try
                {
                    new TcpClient("localhost", SmtpPort).Close();
                    return;
                }
                catch (SocketException) when (wait < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        [OneTimeTearDown]
        public void StopSmtpServer()
        {
            smtpServer.Kill();
            Directory.Delete(mailFolder, true);
        }

        [SetUp]
        public void OpenMainWindow()
        {
            System.Configuration.Configuration appConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // A Configuration opened before this write still holds the old contents, so the file
            // is opened again before Port is set on it.
            File.WriteAllText(appConfiguration.FilePath, shippedSettings);
            appConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            appConfiguration.AppSettings.Settings["Port"].Value = SmtpPort.ToString();
            appConfiguration.Save(ConfigurationSaveMode.Modified);

            graphicsFolder = Path.Combine(Path.GetTempPath(), "melvevia-" + Guid.NewGuid());
            Directory.CreateDirectory(graphicsFolder);
            // Empties the maildir's new folder, so Received sees only this test's messages.
            foreach (string received in Directory.GetFiles(Path.Combine(mailFolder, "new")))
                File.Delete(received);
            mainWindow = new frmba_emailservicereminders();
            // Show raises Load, which fills the boxes from the .config just written.
            mainWindow.Show();
        }

        [TearDown]
        public void CloseMainWindow()
        {
            mainWindow.Dispose();
            Directory.Delete(graphicsFolder, true);
        }

        private T Box<T>(string name) where T : Control
        {
            // Searches nested controls too. Single throws when the name is absent or found twice,
            // and the cast throws on the wrong type, so a renamed control fails the test at once.
            return (T)mainWindow.Controls.Find(name, true).Single();
        }

        private void FillReminder(string eMailAddress)
        {
            Box<TextBox>("txteMailAddress").Text = eMailAddress;
            Box<TextBox>("txtSalutation").Text = "Dear Pat";
            Box<TextBox>("txtVehicle").Text = "2012 Ford Focus";
            Box<RichTextBox>("rtbServiceReminder").Text = "Brake inspection";
            Box<TextBox>("txtNote1").Text = "Loaner car available";
            Box<TextBox>("txtNote2").Text = "Ask for Sam";
        }

        private List<string> Click(string button, Action<Form> answer = null)
        {
            return Answering(delegate
            {
                // A PictureBox has no PerformClick, so the protected OnClick is invoked by
                // reflection to raise Click as a user's click would; names starting with "pb" take
                // this path.
                if (button.StartsWith("pb"))
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Box<PictureBox>(button), new object[] { EventArgs.Empty });
                else
                    Box<Button>(button).PerformClick();
            }, answer);
        }

        /// <summary>
        /// Runs an action while a timer answers each dialog that opens (message boxes are
        /// closed), and returns the dialogs' captions in the order they opened.
        /// </summary>
        private List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<Form> seen = new List<Form>();
            List<string> captions = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Tick runs on the UI thread, inside the message loop of whatever dialog the
                // action has opened. That is how it reaches a dialog while action() is still
                // blocked showing it.
                timer.Tick += delegate
                {
                    // A dialog stays in OpenForms until it closes, so seen keeps each one from
                    // being recorded or answered twice.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                    {
                        seen.Add(dialog);
                        captions.Add(dialog.Text);
                        // BeginInvoke runs the answer after this Tick returns. An answer that
                        // opens a further dialog, as a failed test email does, is still caught by
                        // a later Tick. With no answer given, the dialog is closed.
                        dialog.BeginInvoke(answer ?? (d => d.Close()), dialog);
                    }
                };
                timer.Start();
                // The action returns once the dialogs it opened are closed; leaving the using
                // block then disposes the timer and stops the ticks.
                action();
            }
            return captions;
        }

        // The server has stored a message before it accepts it, so it is there once sending returns.
        private List<MimeMessage> Received()
        {
            return Directory.GetFiles(Path.Combine(mailFolder, "new")).Select(message => MimeMessage.Load(message)).ToList();
        }

        private string Graphic(string name, int width, int height)
        {
            string path = Path.Combine(graphicsFolder, name);
            // A blank PNG of the given size in this test's own folder, which is enough for
            // checking scaled sizes.
            using (Bitmap graphic = new Bitmap(width, height))
                graphic.Save(path, ImageFormat.Png);
            return path;
        }

        [Test]
        public void StartLoadsSettingsFromConfig()
        {
            Assert.That(Box<TextBox>("txtSMTPServerName").Text, Is.EqualTo("localhost"));
            // This matches because SetUp wrote SmtpPort into the file before the window loaded.
            Assert.That(Box<TextBox>("txtPort").Text, Is.EqualTo(SmtpPort.ToString()));
            Assert.That(Box<TextBox>("txtClosing").Text, Is.EqualTo("Sincerely, Service Department"));
            Assert.That(Box<CheckBox>("chkUseGraphics").Checked, Is.False);
        }

        [Test]
        public void SendReminderWithoutGraphics()
        {
            FillReminder("pat@example.org");

            Assert.That(Click("cmdSend"), Is.EqualTo(new[] { "Service Reminder Sent" }));
            MimeMessage reminder = Received().Single();
            Assert.That(reminder.To.Mailboxes.Single().Address, Is.EqualTo("pat@example.org"));
            Assert.That(reminder.From.Mailboxes.Single().Address, Is.EqualTo("service@example.com"));
            Assert.That(reminder.Subject, Is.EqualTo("This is a reminder of service needed on your vehicle."));
            Assert.That(reminder.TextBody, Does.Contain("2012 Ford Focus").And.Contain("Brake inspection").And.Contain("Loaner car available").And.Contain("Ask for Sam"));
            // The Closing setting is expected to be split after its comma onto a new line; either
            // line ending is accepted.
            Assert.That(reminder.TextBody, Does.Contain("Sincerely, \nService Department").Or.Contain("Sincerely, \r\nService Department"));
        }

        [Test]
        public void ReminderBuiltWithoutNotesIsSent()
        {
            // The four-argument constructor leaves out both notes. An empty caption list means no
            // dialog opened.
            eMailClient serviceReminder = new eMailClient("pat@example.org", "Dear Pat", "2012 Ford Focus", "Brake inspection");
            bool sent = false;

            Assert.That(Answering(() => sent = serviceReminder.createEmail() && serviceReminder.sendEmail()), Is.Empty);
            Assert.That(sent, Is.True);
            Assert.That(Received().Single().TextBody, Does.Contain("Brake inspection"));
        }

        [Test]
        public void EmptyAddressGivesGeneralExceptionAndSendsNothing()
        {
            FillReminder("");

            Assert.That(Click("cmdSend"), Is.EqualTo(new[] { "General Exception" }));
            Assert.That(Received(), Is.Empty);
        }

        [Test]
        public void SavedSettingIsUsedByNextReminder()
        {
            Box<TextBox>("txtClosing").Text = "With thanks, Front Desk, Service Team";
            Assert.That(Click("cmdSaveSettings"), Is.Empty);
            FillReminder("pat@example.org");
            Click("cmdSend");

            // With two commas, the middle part is expected to be left out: only the text up to the
            // first comma and after the last appear, on two lines.
            Assert.That(Received().Single().TextBody, Does.Contain("With thanks, \nService Team").Or.Contain("With thanks, \r\nService Team"));
            Assert.That(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Closing"].Value, Is.EqualTo("With thanks, Front Desk, Service Team"));
        }

        [Test]
        public void ReminderWithGraphicsCarriesTheEmailSizeCopies()
        {
            // Each shape checks one case of the scaling: wider than 200, taller than 200, and
            // already smaller.
            Box<TextBox>("txtShopLogoPath").Text = Graphic("logo.png", 400, 100);
            Box<TextBox>("txtShopGraphicPath").Text = Graphic("shop.png", 60, 300);
            Box<TextBox>("txtEmployeeGraphicPath").Text = Graphic("manager.png", 50, 40);
            foreach (string flag in new[] { "chkUseGraphics", "chkIncludeLogoGraphic", "chkIncludeShopGraphic", "chkIncludeServiceManagerGraphic" })
                Box<CheckBox>(flag).Checked = true;
            Click("cmdSaveSettings");

            // Scaled to at most 200 pixels on the longer side, proportions kept; a smaller one keeps its size.
            using (Image logo = Image.FromFile(Path.Combine(graphicsFolder, "logo_eMailSize.jpg")))
            using (Image shop = Image.FromFile(Path.Combine(graphicsFolder, "shop_eMailSize.jpg")))
            using (Image manager = Image.FromFile(Path.Combine(graphicsFolder, "manager_eMailSize.jpg")))
            {
                Assert.That(logo.Size, Is.EqualTo(new Size(200, 50)));
                // For 60 by 300 the scale is 200/300, so 60 becomes 40 and 300 becomes 200.
                Assert.That(shop.Size, Is.EqualTo(new Size(40, 200)));
                Assert.That(manager.Size, Is.EqualTo(new Size(50, 40)));
            }

            FillReminder("pat@example.org");
            Assert.That(Click("cmdSend"), Is.EqualTo(new[] { "Service Reminder Sent" }));
            MimeMessage reminder = Received().Single();
            Assert.That(reminder.TextBody, Does.Contain("Note 1: Loaner car available"));
            Assert.That(reminder.HtmlBody, Does.Contain("cid:CompanyLogo").And.Contain("cid:storeFront").And.Contain("cid:Employee"));
            // The three graphics must be the only parts with a Content-ID, each matching a cid:
            // reference in the HTML.
            Assert.That(reminder.BodyParts.OfType<MimePart>().Where(p => p.ContentId != null).Select(p => p.ContentId), Is.EquivalentTo(new[] { "CompanyLogo", "storeFront", "Employee" }));
        }

        [Test]
        public void MissingGraphicIsRefused()
        {
            Box<TextBox>("txtShopLogoPath").Text = Path.Combine(graphicsFolder, "missing.png");
            Box<CheckBox>("chkUseGraphics").Checked = true;
            Box<CheckBox>("chkIncludeLogoGraphic").Checked = true;
            // The missing path saves without complaint, because the copy step skips it; the
            // refusal comes only on send.
            Click("cmdSaveSettings");
            FillReminder("pat@example.org");

            Assert.That(Click("cmdSend"), Is.EqualTo(new[] { "Graphic(s) Missing" }));
            Assert.That(Received(), Is.Empty);
        }

        [Test]
        public void ClickedGraphicIsShownEnlarged()
        {
            string shop = Graphic("shop.png", 60, 30);
            Box<TextBox>("txtShopGraphicPath").Text = shop;
            string shown = null;

            // The answer reads the path the enlarged view was given, then closes the view so Click
            // can return.
            Click("pbShopGraphic", dialog => { shown = ((frmgraphicEnlarged)dialog).SetGraphicPath; dialog.Close(); });

            Assert.That(shown, Is.EqualTo(shop));
        }

        private List<string> SendTestEmail(string sendTo)
        {
            return Click("cmdSendTestEmail", dialog =>
            {
                // Message boxes raised over the test email window, such as its error box, also
                // arrive here and are closed, so the send click inside it can return.
                if (!(dialog is frmTestEmail))
                {
                    dialog.Close();
                    return;
                }
                dialog.Controls["txtTestEmail_SendTo"].Text = sendTo;
                dialog.Controls["txtTestEmail_Subject"].Text = "Checking the shop's mail";
                dialog.Controls["rtbTestEmail_BodyText"].Text = "Does this arrive?";
                ((Button)dialog.Controls["cmdSendeMail"]).PerformClick();
            });
        }

        [Test]
        public void TestEmailIsSentWithTheSmtpSettings()
        {
            Box<TextBox>("txtAccountName").Text = "account@example.net";

            // The test email window's caption begins with a space. Only that dialog appears when
            // sending works.
            Assert.That(SendTestEmail("owner@example.org"), Is.EqualTo(new[] { " Send Test Email" }));

            MimeMessage test = Received().Single();
            Assert.That(test.To.Mailboxes.Single().Address, Is.EqualTo("owner@example.org"));
            // The sender is the account name typed into the box, unsaved.
            Assert.That(test.From.Mailboxes.Single().Address, Is.EqualTo("account@example.net"));
            Assert.That(test.Subject, Is.EqualTo("Checking the shop's mail"));
            Assert.That(test.TextBody.Trim(), Is.EqualTo("Does this arrive?"));
            Assert.That(Application.OpenForms.OfType<frmTestEmail>(), Is.Empty);
        }

        [Test]
        public void TestEmailToNoAddressGivesGeneralException()
        {
            // A malformed recipient is expected to show the General Exception box over the test
            // window, and nothing is sent.
            Assert.That(SendTestEmail("not an address"), Is.EqualTo(new[] { " Send Test Email", "General Exception" }));

            Assert.That(Received(), Is.Empty);
            Assert.That(Application.OpenForms.OfType<frmTestEmail>(), Is.Empty);
        }
    }
}
