/*
 * Builds and sends one service-reminder email per instance, with the message wording, SMTP
 * settings, shop details and graphics choices read from the application's configuration file. The
 * caller constructs it with the recipient, salutation, vehicle, service and optional notes, then
 * calls createEmail, which loads the settings and assembles a MailMessage held in a field, and
 * then sendEmail, which delivers that message over SMTP and disposes it. When graphics are on and
 * their files are present, the message gets a plain-text view plus an HTML view whose inline
 * images are linked by content ID; otherwise it gets a plain body. Failures inside either method's
 * try block are shown in a message box and returned as false.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using System.Configuration;
using System.IO;

namespace melvevia
{
    class eMailClient
    {
        private string _eMailAddress;
        private string _salutation;
        private string _vehicle;
        private string _introduction;
        private string _serviceReminder;
        private string _postMessage1;
        private string _postMessage2;
        private string _closing;
        /// <summary>
        /// The notes default to empty strings so the body builders can call ToString on them when a
        /// shorter constructor leaves them unset.
        /// </summary>
        private string _note1 = "";
        private string _note2 = "";
        private string _smtpServerName;
        private string _accountName;
        private string _password;
        private string _replyTo;
        private string _subject;
        private int _portNumber;
        private string _shopGraphicPath;
        private string _employeeGraphicPath;
        private string _shopLogoGraphicPath;
        private string _shopName;
        private string _address1;
        private string _address2;
        private string _city;
        private string _state;
        private string _zipCode;
        private string _phone;
        /// <summary>
        /// Filled by createEmail and consumed by sendEmail, which disposes it. It is null until
        /// createEmail has run, and each send needs a fresh call to createEmail.
        /// </summary>
        private MailMessage _sendReminder;


        public string eMailAddress
        {
            get { return _eMailAddress; }
            set { _eMailAddress = value; }
        }

        public string Salutation
        {
            get { return _salutation; }
            set { _salutation = value; }
        }

        public string Vehicle
        {
            get { return _vehicle; }
            set { _vehicle = value; }
        }

        public string ServiceReminder
        {
            get { return _serviceReminder; }
            set { _serviceReminder = value; }
        }

        public string Note1
        {
            get { return _note1; }
            set { _note1 = value; }
        }

        public string Note2
        {
            get { return _note2; }
            set { _note2 = value; }
        }

        /// <summary>
        /// createEmail reloads the server, account, password and port from configuration, so values
        /// assigned through these properties before that call are replaced by the configured ones.
        /// </summary>
        public string SMTPServer
        {
            get { return _smtpServerName; }
            set { _smtpServerName = value; }
        }

        public string AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// Each run of createEmail overwrites this with a fixed sentence.
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public int Port
        {
            get { return _portNumber; }
            set { _portNumber = value; }
        }


        /// <summary>
        /// These defaults hold only until createEmail runs, because getEmailSettings replaces all
        /// four from configuration.
        /// </summary>
        private bool _useGraphics = true;
        private bool _includeLogoGraphic = true;
        private bool _includeShopGraphic = true;
        private bool _includeServiceManagerGraphic = true;


        /// <summary>
        /// Note1 and Note2 stay empty here unless set through their properties.
        /// </summary>
        public eMailClient(string eMailAddress, string salutation, string vehicle, string serviceReminder)
        {
            _eMailAddress = eMailAddress;
            _salutation = salutation;
            _vehicle = vehicle;
            _serviceReminder = serviceReminder;
        }

        public eMailClient(string eMailAddress, string salutation, string vehicle, string serviceReminder, string note1)
        {
            _eMailAddress = eMailAddress;
            _salutation = salutation;
            _vehicle = vehicle;
            _serviceReminder = serviceReminder;
            _note1 = note1;
        }

        public eMailClient(string eMailAddress, string salutation, string vehicle, string serviceReminder, string note1, string note2)
        {
            _eMailAddress = eMailAddress;
            _salutation = salutation;
            _vehicle = vehicle;
            _serviceReminder = serviceReminder;
            _note1 = note1;
            _note2 = note2;
        }

        /// <summary>
        /// Loads the settings, then fills _sendReminder with sender, recipient, subject and a body
        /// chosen by the graphics flags. Returns true when the message is ready for sendEmail.
        /// Returns false after a message box if a selected graphic is missing or an exception is
        /// caught. getEmailSettings runs before the try, so a missing configuration key or an
        /// unparsable port reaches the caller as an exception.
        /// </summary>
        public bool createEmail()
        {

            getEmailSettings();

            AlternateView alternate1 = null;
            AlternateView alternate2 = null;
            string regularBody = null;
            string htmlBody = null;
            LinkedResource logoLinkedResource = null;
            LinkedResource employeeLinkedResource = null;
            LinkedResource shopLinkedResource = null;

            string htmlLogoBody = null;
            LinkedResource htmlLogoLinkedResource = null;
            LinkedResource htmlLogoEmployeeLinkedResource = null;
            string htmlShopBody = null;
            LinkedResource htmlShopLinkedResource = null;
            LinkedResource htmlShopEmployeeLinkedResource = null;

            string htmlLogoShopBody = null;
            LinkedResource htmlLogoShopLinkedResource = null;
            LinkedResource htmlLogoShopStoreFrontLinkedResource = null;


            try
            {
                // A new message is created on each call, replacing any message already held in the
                // field.
                _sendReminder = new MailMessage();

                // The configured ReplyTo address is the sender and shows under the shop name. The
                // recipient shows the salutation as its display name. MailAddress throws
                // FormatException for a malformed address, which the general handler turns into a
                // false return.
                _sendReminder.From = new MailAddress(_replyTo, _shopName);
                _sendReminder.To.Add(new MailAddress(_eMailAddress, _salutation));
                _sendReminder.Subject = _subject;
                _sendReminder.Priority = MailPriority.Normal;
                // Asks the receiving server for a delivery status notification when delivery
                // succeeds.
                _sendReminder.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;

                // _useGraphics is true only when the UseGraphics setting is exactly "True",
                // because the comparison in getEmailSettings is case-sensitive.
                if (_useGraphics)
                {
                    // The files attached below are the "_eMailSize.jpg" siblings of the configured
                    // files, so graphicsAvailable checks both.
                    if (graphicsAvailable())
                    {
                        // Closing is split at its first and last ", ". For example, "Thanks again,
                        // Front Desk, Service Team" becomes "Thanks again, " on one line and
                        // "Service Team" on the next, and the middle part is dropped. A Closing
                        // with no ", " is used whole on one line.
                        regularBody = _salutation + ",\n\n" + _introduction + "\n\n\t" + _vehicle.Trim() + "\n\nhas need of the following service:\n\n\t" + _serviceReminder.Trim() + "\n\n" + _postMessage1.Trim() + " " + _phone + "\n\n" + _postMessage2 + "\n\n" + (_closing.Contains(", ") ? _closing.Substring(0, _closing.IndexOf(", ") + 2) + "\n" + _closing.Substring(_closing.LastIndexOf(", ") + 2) : _closing) + "\n\nNote 1: " + _note1.ToString() + "\n\nNote 2: " + _note2.ToString();
                        // The plain-text view labels the notes "Note 1:" and "Note 2:". The plain
                        // body built when graphics are off leaves out these labels.
                        alternate1 = AlternateView.CreateAlternateViewFromString(regularBody, null, "text/plain");

                        // At most one of the four branches runs for a given set of flags. The cid
                        // names in each HTML body must match the ContentId of a linked resource
                        // added to the same view, or the mail client cannot resolve the image.
                        // Combinations not listed, such as the logo alone, the shop graphic alone
                        // or the service manager graphic alone, build no HTML view. In those cases
                        // the message carries only the plain-text view.
                        if (_includeLogoGraphic && _includeShopGraphic && _includeServiceManagerGraphic)
                        {
                            htmlBody = "<img src=cid:CompanyLogo><br /><br /><img src=cid:storeFront><br /><br />" + _salutation + ",<br /><br />" + _introduction + "<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _vehicle.Trim() + "<br /><br />has need of the following service:<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _serviceReminder.Trim() + "<br /><br />" + _postMessage1.Trim() + " " + _phone + "<br /><br />" + _postMessage2.Trim() + "<br /><br />" + (_closing.Contains(", ") ? _closing.Substring(0, _closing.IndexOf(", ") + 2) + "<br />" + _closing.Substring(_closing.LastIndexOf(", ") + 2) : _closing) + "&nbsp;&nbsp;<img src=cid:Employee><br /><br />" + _note1.ToString() + "<br /><br />" + _note2.ToString();

                            alternate2 = AlternateView.CreateAlternateViewFromString(htmlBody, null, "text/html");

                            // Each image is attached from the resized sibling of its configured
                            // path. For example, a logo path of "images/logo.png" is cut at its
                            // last dot and attaches "images/logo_eMailSize.jpg".
                            logoLinkedResource = new LinkedResource(_shopLogoGraphicPath.Substring(0, _shopLogoGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            logoLinkedResource.ContentId = "CompanyLogo";
                            employeeLinkedResource = new LinkedResource(_employeeGraphicPath.Substring(0, _employeeGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            employeeLinkedResource.ContentId = "Employee";
                            shopLinkedResource = new LinkedResource(_shopGraphicPath.Substring(0, _shopGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            shopLinkedResource.ContentId = "storeFront";

                            alternate2.LinkedResources.Add(logoLinkedResource);
                            alternate2.LinkedResources.Add(employeeLinkedResource);
                            alternate2.LinkedResources.Add(shopLinkedResource);
                        }
                        else if (_includeLogoGraphic && !_includeShopGraphic && _includeServiceManagerGraphic)
                        {
                            htmlLogoBody = "<img src=cid:CompanyLogo><br /><br />" + _salutation + ",<br /><br />" + _introduction + "<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _vehicle.Trim() + "<br /><br />has need of the following service:<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _serviceReminder.Trim() + "<br /><br />" + _postMessage1.Trim() + " " + _phone + "<br /><br />" + _postMessage2.Trim() + "<br /><br />" + (_closing.Contains(", ") ? _closing.Substring(0, _closing.IndexOf(", ") + 2) + "<br />" + _closing.Substring(_closing.LastIndexOf(", ") + 2) : _closing) + "&nbsp;&nbsp;<img src=cid:Employee><br /><br />" + _note1.ToString() + "<br /><br />" + _note2.ToString();

                            alternate2 = AlternateView.CreateAlternateViewFromString(htmlLogoBody, null, "text/html");

                            htmlLogoLinkedResource = new LinkedResource(_shopLogoGraphicPath.Substring(0, _shopLogoGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            htmlLogoLinkedResource.ContentId = "CompanyLogo";
                            htmlLogoEmployeeLinkedResource = new LinkedResource(_employeeGraphicPath.Substring(0, _employeeGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            htmlLogoEmployeeLinkedResource.ContentId = "Employee";

                            alternate2.LinkedResources.Add(htmlLogoLinkedResource);
                            alternate2.LinkedResources.Add(htmlLogoEmployeeLinkedResource);
                        }
                        else if (!_includeLogoGraphic && _includeShopGraphic && _includeServiceManagerGraphic)
                        {
                            htmlShopBody = "<img src=cid:storeFront><br /><br />" + _salutation + ",<br /><br />" + _introduction + "<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _vehicle.Trim() + "<br /><br />has need of the following service:<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _serviceReminder.Trim() + "<br /><br />" + _postMessage1.Trim() + " " + _phone + "<br /><br />" + _postMessage2.Trim() + "<br /><br />" + (_closing.Contains(", ") ? _closing.Substring(0, _closing.IndexOf(", ") + 2) + "<br />" + _closing.Substring(_closing.LastIndexOf(", ") + 2) : _closing) + "&nbsp;&nbsp;<img src=cid:Employee><br /><br />" + _note1.ToString() + "<br /><br />" + _note2.ToString();

                            alternate2 = AlternateView.CreateAlternateViewFromString(htmlShopBody, null, "text/html");

                            htmlShopLinkedResource = new LinkedResource(_shopGraphicPath.Substring(0, _shopGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            htmlShopLinkedResource.ContentId = "storeFront";
                            htmlShopEmployeeLinkedResource = new LinkedResource(_employeeGraphicPath.Substring(0, _employeeGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            htmlShopEmployeeLinkedResource.ContentId = "Employee";

                            alternate2.LinkedResources.Add(htmlShopEmployeeLinkedResource);
                            alternate2.LinkedResources.Add(htmlShopLinkedResource);
                        }
                        else if (_includeLogoGraphic && _includeShopGraphic)
                        {
                            htmlLogoShopBody = "<img src=cid:CompanyLogo><br /><br /><img src=cid:storeFront><br /><br />" + _salutation + ",<br /><br />" + _introduction + "<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _vehicle.Trim() + "<br /><br />has need of the following service:<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;" + _serviceReminder.Trim() + "<br /><br />" + _postMessage1.Trim() + " " + _phone + "<br /><br />" + _postMessage2.Trim() + "<br /><br />" + (_closing.Contains(", ") ? _closing.Substring(0, _closing.IndexOf(", ") + 2) + "<br />" + _closing.Substring(_closing.LastIndexOf(", ") + 2) : _closing) + "<br /><br />" + _note1.ToString() + "<br /><br />" + _note2.ToString();

                            alternate2 = AlternateView.CreateAlternateViewFromString(htmlLogoShopBody, null, "text/html");

                            htmlLogoShopLinkedResource = new LinkedResource(_shopLogoGraphicPath.Substring(0, _shopLogoGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            htmlLogoShopLinkedResource.ContentId = "CompanyLogo";
                            htmlLogoShopStoreFrontLinkedResource = new LinkedResource(_shopGraphicPath.Substring(0, _shopGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg");
                            htmlLogoShopStoreFrontLinkedResource.ContentId = "storeFront";

                            alternate2.LinkedResources.Add(htmlLogoShopLinkedResource);
                            alternate2.LinkedResources.Add(htmlLogoShopStoreFrontLinkedResource);
                        }

                        // The plain-text view is added before the HTML view. Clients that follow
                        // multipart/alternative show the last view they can render, so
                        // HTML-capable clients show the graphics and the others fall back to text.
                        _sendReminder.AlternateViews.Add(alternate1);

                        // alternate2 stays null when none of the graphic branches matched.
                        if (alternate2 != null)
                            _sendReminder.AlternateViews.Add(alternate2);
                    }

                    else
                    {
                        // No view has been added at this point, so the message in the field has no
                        // body when createEmail returns false.
                        MessageBox.Show("Although you have graphics selected to be included in your email service reminder.\nOne or more of the graphics that could be included either does not exist where they\n originally were located or the paths to the graphics have not been set and the\n\"Use Graphics in eMail\" has been selected.\n\nPlease check your settings for including graphics in your email service reminders or contact\nEltaLio Support for further assistance.", "Graphic(s) Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }

                else
                {
                    // With graphics off, the notes follow the closing without labels. As in the
                    // plain-text view, _postMessage2 is used untrimmed.
                    _sendReminder.Body = _salutation + ",\n\n" + _introduction + "\n\n\t" + _vehicle.Trim() + "\n\nhas need of the following service:\n\n\t" + _serviceReminder.Trim() + "\n\n" + _postMessage1.Trim() + " " + _phone + "\n\n" + _postMessage2 + "\n\n" + (_closing.Contains(", ") ? _closing.Substring(0, _closing.IndexOf(", ") + 2) + "\n" + _closing.Substring(_closing.LastIndexOf(", ") + 2) : _closing) + "\n\n" + _note1.ToString() + "\n\n" + _note2.ToString();
                }


            }

            catch (SmtpException exp)
            {
                // This handler comes first so SMTP errors get their own title. Every other
                // exception falls to the general handler below.
                MessageBox.Show("There was an SMTP Exception while creating the email service reminder.\nError: " + exp.Message, "SMTP (eMail) Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            catch (Exception exp)
            {
                // Catches everything else. This includes the FormatException from a malformed
                // address and the ArgumentOutOfRangeException that Substring throws when a
                // selected graphic path exists but contains no dot.
                MessageBox.Show("There was a general exception while creating the email service reminder.\nError: " + exp.Message, "General Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the message built by createEmail through a new SmtpClient configured from the
        /// loaded settings. Returns true after a send that raises no exception and false after a
        /// message box for any exception. The cursor is restored on every path. The finally block
        /// disposes the client, the views and the message whether or not the send succeeded.
        /// </summary>
        public bool sendEmail()
        {
            // The wait cursor shows while the blocking Send call runs.
            Cursor.Current = Cursors.WaitCursor;

            SmtpClient eltaLioEmail = new SmtpClient();

            try
            {
                eltaLioEmail.Host = _smtpServerName;
                eltaLioEmail.Port = _portNumber;
                // Timeout is in milliseconds, so a send that takes longer than 60 seconds fails
                // with an SmtpException and is reported by the first handler.
                eltaLioEmail.Timeout = 60000;
                // The configured account name and password are given to the server as the login.
                eltaLioEmail.Credentials = new System.Net.NetworkCredential(_accountName, _password);
                eltaLioEmail.Send(_sendReminder);
            }

            catch (SmtpException exp)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("There was an exception from sending the email to: " + _eMailAddress.ToString() + ", error: " + exp.Message, "SMTP Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            catch (Exception exp)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("There was general exception from sending the email for: " + _eMailAddress.ToString() + ", error: " + exp.Message, "General Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            finally
            {
                // Releases the connection and the graphics files that the linked resources hold open.
                // Mono's MailMessage.Dispose leaves the views, and so the files, open.
                eltaLioEmail.Dispose();
                foreach (AlternateView view in _sendReminder.AlternateViews)
                    view.Dispose();
                _sendReminder.Dispose();
            }
            // Execution gets here only after a send with no exception. The error paths return
            // false from their handlers after the finally block has run.
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Reads every setting from the executable's own configuration file
        /// (ConfigurationUserLevel.None), not from a per-user file. Each key must exist, because
        /// the indexer returns null for a missing key and reading Value then throws
        /// NullReferenceException.
        /// </summary>
        private void getEmailSettings()
        {
            Configuration appConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            _smtpServerName = appConfiguration.AppSettings.Settings["SMTPServerName"].Value;
            // Convert.ToInt16 accepts only whole numbers from -32768 to 32767. A port such as 587
            // parses, but non-numeric text or a value above 32767 throws.
            _portNumber = Convert.ToInt16(appConfiguration.AppSettings.Settings["Port"].Value);
            _accountName = appConfiguration.AppSettings.Settings["AccountName"].Value;
            _password = appConfiguration.AppSettings.Settings["Password"].Value;
            _replyTo = appConfiguration.AppSettings.Settings["ReplyTo"].Value;
            _introduction = appConfiguration.AppSettings.Settings["Introduction"].Value;
            // The subject is fixed here and is not read from configuration.
            _subject = "This is a reminder of service needed on your vehicle.";
            _postMessage1 = appConfiguration.AppSettings.Settings["Post1"].Value;
            _postMessage2 = appConfiguration.AppSettings.Settings["Post2"].Value;
            _closing = appConfiguration.AppSettings.Settings["Closing"].Value;

            // Each flag is true only for the exact text "True". Values such as "true", "yes" or an
            // empty string all read as false.
            _useGraphics = appConfiguration.AppSettings.Settings["UseGraphics"].Value == "True";
            _includeLogoGraphic = appConfiguration.AppSettings.Settings["IncludeLogoGraphic"].Value == "True";
            _includeShopGraphic = appConfiguration.AppSettings.Settings["IncludeShopGraphic"].Value == "True";
            _includeServiceManagerGraphic = appConfiguration.AppSettings.Settings["IncludeServiceManagerGraphic"].Value == "True";
            _shopGraphicPath = appConfiguration.AppSettings.Settings["ShopGraphicPath"].Value;
            _employeeGraphicPath = appConfiguration.AppSettings.Settings["EmployeeGraphicPath"].Value;
            _shopLogoGraphicPath = appConfiguration.AppSettings.Settings["ShopLogoPath"].Value;

            // The shop name becomes the sender's display name, and the phone number is placed
            // after the first post message in every body.
            _shopName = appConfiguration.AppSettings.Settings["ShopName"].Value;
            _address1 = appConfiguration.AppSettings.Settings["Address1"].Value;
            _address2 = appConfiguration.AppSettings.Settings["Address2"].Value;
            _city = appConfiguration.AppSettings.Settings["City"].Value;
            _state = appConfiguration.AppSettings.Settings["State"].Value;
            _zipCode = appConfiguration.AppSettings.Settings["ZipCode"].Value;
            _phone = appConfiguration.AppSettings.Settings["Phone"].Value;
        }

        /// <summary>
        /// Returns false at the first selected graphic whose path, or whose "_eMailSize.jpg" sibling,
        /// does not exist. File.Exists also returns false for a null or empty path, so an unset path
        /// counts as missing. Unselected graphics are not checked.
        /// </summary>
        private bool graphicsAvailable()
        {
            // The original file is checked before its sibling, and || short-circuits. A path with
            // no dot that does not exist therefore returns false here before Substring can throw.
            if (_includeLogoGraphic)
            {
                if (!File.Exists(_shopLogoGraphicPath) || !File.Exists(_shopLogoGraphicPath.Substring(0, _shopLogoGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg"))
                    return false;
            }

            if (_includeServiceManagerGraphic)
            {
                if (!File.Exists(_employeeGraphicPath) || !File.Exists(_employeeGraphicPath.Substring(0, _employeeGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg"))
                    return false;
            }

            if (_includeShopGraphic)
            {
                if (!File.Exists(_shopGraphicPath) || !File.Exists(_shopGraphicPath.Substring(0, _shopGraphicPath.LastIndexOf('.')) + "_eMailSize.jpg"))
                    return false;
            }

            return true;
        }

    }
}
