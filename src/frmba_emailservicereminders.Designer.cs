using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace melvevia
{
    partial class frmba_emailservicereminders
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmba_emailservicereminders));
            this.grpServiceReminder = new System.Windows.Forms.GroupBox();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.grpGraphics = new System.Windows.Forms.GroupBox();
            this.lbleMailAddress = new System.Windows.Forms.Label();
            this.txteMailAddress = new System.Windows.Forms.TextBox();
            this.lblSalutation = new System.Windows.Forms.Label();
            this.txtSalutation = new System.Windows.Forms.TextBox();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.lblServiceReminder = new System.Windows.Forms.Label();
            this.rtbServiceReminder = new System.Windows.Forms.RichTextBox();
            this.lblNote1 = new System.Windows.Forms.Label();
            this.txtNote1 = new System.Windows.Forms.TextBox();
            this.lblNote2 = new System.Windows.Forms.Label();
            this.txtNote2 = new System.Windows.Forms.TextBox();
            this.cmdSend = new System.Windows.Forms.Button();
            this.lblSMTPServer = new System.Windows.Forms.Label();
            this.txtSMTPServerName = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblReplyTo = new System.Windows.Forms.Label();
            this.txtReplyTo = new System.Windows.Forms.TextBox();
            this.lblIntroduction = new System.Windows.Forms.Label();
            this.rtbIntroduction = new System.Windows.Forms.RichTextBox();
            this.lblPost1 = new System.Windows.Forms.Label();
            this.rtbPost1 = new System.Windows.Forms.RichTextBox();
            this.lblPost2 = new System.Windows.Forms.Label();
            this.rtbPost2 = new System.Windows.Forms.RichTextBox();
            this.lblClosing = new System.Windows.Forms.Label();
            this.txtClosing = new System.Windows.Forms.TextBox();
            this.lblShopName = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.txtZipCode = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.chkUseGraphics = new System.Windows.Forms.CheckBox();
            this.chkIncludeLogoGraphic = new System.Windows.Forms.CheckBox();
            this.txtShopLogoPath = new System.Windows.Forms.TextBox();
            this.cmdBrowseShopLogo = new System.Windows.Forms.Button();
            this.pbShopLogo = new System.Windows.Forms.PictureBox();
            this.chkIncludeShopGraphic = new System.Windows.Forms.CheckBox();
            this.txtShopGraphicPath = new System.Windows.Forms.TextBox();
            this.cmdBrowseShopGraphic = new System.Windows.Forms.Button();
            this.pbShopGraphic = new System.Windows.Forms.PictureBox();
            this.chkIncludeServiceManagerGraphic = new System.Windows.Forms.CheckBox();
            this.txtEmployeeGraphicPath = new System.Windows.Forms.TextBox();
            this.cmdBrowseEmployeeGraphic = new System.Windows.Forms.Button();
            this.pbEmployeeGraphic = new System.Windows.Forms.PictureBox();
            this.cmdSendTestEmail = new System.Windows.Forms.Button();
            this.cmdSaveSettings = new System.Windows.Forms.Button();
            this.grpServiceReminder.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpGraphics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShopLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShopGraphic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployeeGraphic)).BeginInit();
            this.SuspendLayout();
            // 
            // grpServiceReminder
            // 
            this.grpServiceReminder.Controls.Add(this.lbleMailAddress);
            this.grpServiceReminder.Controls.Add(this.txteMailAddress);
            this.grpServiceReminder.Controls.Add(this.lblSalutation);
            this.grpServiceReminder.Controls.Add(this.txtSalutation);
            this.grpServiceReminder.Controls.Add(this.lblVehicle);
            this.grpServiceReminder.Controls.Add(this.txtVehicle);
            this.grpServiceReminder.Controls.Add(this.lblServiceReminder);
            this.grpServiceReminder.Controls.Add(this.rtbServiceReminder);
            this.grpServiceReminder.Controls.Add(this.lblNote1);
            this.grpServiceReminder.Controls.Add(this.txtNote1);
            this.grpServiceReminder.Controls.Add(this.lblNote2);
            this.grpServiceReminder.Controls.Add(this.txtNote2);
            this.grpServiceReminder.Controls.Add(this.cmdSend);
            this.grpServiceReminder.Location = new System.Drawing.Point(12, 12);
            this.grpServiceReminder.Name = "grpServiceReminder";
            this.grpServiceReminder.Size = new System.Drawing.Size(420, 272);
            this.grpServiceReminder.TabIndex = 0;
            this.grpServiceReminder.TabStop = false;
            this.grpServiceReminder.Text = "Service Reminder";
            // 
            // lbleMailAddress
            // 
            this.lbleMailAddress.AutoSize = true;
            this.lbleMailAddress.Location = new System.Drawing.Point(10, 28);
            this.lbleMailAddress.Name = "lbleMailAddress";
            this.lbleMailAddress.Text = "eMail Address:";
            this.lbleMailAddress.TabIndex = 0;
            // 
            // txteMailAddress
            // 
            this.txteMailAddress.Location = new System.Drawing.Point(115, 25);
            this.txteMailAddress.Name = "txteMailAddress";
            this.txteMailAddress.Size = new System.Drawing.Size(290, 20);
            this.txteMailAddress.TabIndex = 1;
            // 
            // lblSalutation
            // 
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Location = new System.Drawing.Point(10, 55);
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.Text = "Salutation:";
            this.lblSalutation.TabIndex = 2;
            // 
            // txtSalutation
            // 
            this.txtSalutation.Location = new System.Drawing.Point(115, 52);
            this.txtSalutation.Name = "txtSalutation";
            this.txtSalutation.Size = new System.Drawing.Size(290, 20);
            this.txtSalutation.TabIndex = 3;
            // 
            // lblVehicle
            // 
            this.lblVehicle.AutoSize = true;
            this.lblVehicle.Location = new System.Drawing.Point(10, 82);
            this.lblVehicle.Name = "lblVehicle";
            this.lblVehicle.Text = "Vehicle:";
            this.lblVehicle.TabIndex = 4;
            // 
            // txtVehicle
            // 
            this.txtVehicle.Location = new System.Drawing.Point(115, 79);
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.Size = new System.Drawing.Size(290, 20);
            this.txtVehicle.TabIndex = 5;
            // 
            // lblServiceReminder
            // 
            this.lblServiceReminder.AutoSize = true;
            this.lblServiceReminder.Location = new System.Drawing.Point(10, 109);
            this.lblServiceReminder.Name = "lblServiceReminder";
            this.lblServiceReminder.Text = "Service Reminder:";
            this.lblServiceReminder.TabIndex = 6;
            // 
            // rtbServiceReminder
            // 
            this.rtbServiceReminder.Location = new System.Drawing.Point(115, 106);
            this.rtbServiceReminder.Name = "rtbServiceReminder";
            this.rtbServiceReminder.Size = new System.Drawing.Size(290, 60);
            this.rtbServiceReminder.TabIndex = 7;
            // 
            // lblNote1
            // 
            this.lblNote1.AutoSize = true;
            this.lblNote1.Location = new System.Drawing.Point(10, 176);
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Text = "Note 1:";
            this.lblNote1.TabIndex = 8;
            // 
            // txtNote1
            // 
            this.txtNote1.Location = new System.Drawing.Point(115, 173);
            this.txtNote1.Name = "txtNote1";
            this.txtNote1.Size = new System.Drawing.Size(290, 20);
            this.txtNote1.TabIndex = 9;
            // 
            // lblNote2
            // 
            this.lblNote2.AutoSize = true;
            this.lblNote2.Location = new System.Drawing.Point(10, 203);
            this.lblNote2.Name = "lblNote2";
            this.lblNote2.Text = "Note 2:";
            this.lblNote2.TabIndex = 10;
            // 
            // txtNote2
            // 
            this.txtNote2.Location = new System.Drawing.Point(115, 200);
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Size = new System.Drawing.Size(290, 20);
            this.txtNote2.TabIndex = 11;
            // 
            // cmdSend
            // 
            this.cmdSend.Location = new System.Drawing.Point(290, 235);
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(115, 24);
            this.cmdSend.Text = "Send Reminder";
            this.cmdSend.UseVisualStyleBackColor = true;
            this.cmdSend.TabIndex = 12;
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.lblSMTPServer);
            this.grpSettings.Controls.Add(this.txtSMTPServerName);
            this.grpSettings.Controls.Add(this.lblPort);
            this.grpSettings.Controls.Add(this.txtPort);
            this.grpSettings.Controls.Add(this.lblAccountName);
            this.grpSettings.Controls.Add(this.txtAccountName);
            this.grpSettings.Controls.Add(this.lblPassword);
            this.grpSettings.Controls.Add(this.txtPassword);
            this.grpSettings.Controls.Add(this.lblReplyTo);
            this.grpSettings.Controls.Add(this.txtReplyTo);
            this.grpSettings.Controls.Add(this.lblIntroduction);
            this.grpSettings.Controls.Add(this.rtbIntroduction);
            this.grpSettings.Controls.Add(this.lblPost1);
            this.grpSettings.Controls.Add(this.rtbPost1);
            this.grpSettings.Controls.Add(this.lblPost2);
            this.grpSettings.Controls.Add(this.rtbPost2);
            this.grpSettings.Controls.Add(this.lblClosing);
            this.grpSettings.Controls.Add(this.txtClosing);
            this.grpSettings.Controls.Add(this.lblShopName);
            this.grpSettings.Controls.Add(this.txtShopName);
            this.grpSettings.Controls.Add(this.lblAddress1);
            this.grpSettings.Controls.Add(this.txtAddress1);
            this.grpSettings.Controls.Add(this.lblAddress2);
            this.grpSettings.Controls.Add(this.txtAddress2);
            this.grpSettings.Controls.Add(this.lblCity);
            this.grpSettings.Controls.Add(this.txtCity);
            this.grpSettings.Controls.Add(this.lblState);
            this.grpSettings.Controls.Add(this.txtState);
            this.grpSettings.Controls.Add(this.lblZipCode);
            this.grpSettings.Controls.Add(this.txtZipCode);
            this.grpSettings.Controls.Add(this.lblPhone);
            this.grpSettings.Controls.Add(this.txtPhone);
            this.grpSettings.Location = new System.Drawing.Point(444, 12);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(444, 527);
            this.grpSettings.TabIndex = 1;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.AutoSize = true;
            this.lblSMTPServer.Location = new System.Drawing.Point(10, 28);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Text = "SMTP Server:";
            this.lblSMTPServer.TabIndex = 0;
            // 
            // txtSMTPServerName
            // 
            this.txtSMTPServerName.Location = new System.Drawing.Point(100, 25);
            this.txtSMTPServerName.Name = "txtSMTPServerName";
            this.txtSMTPServerName.Size = new System.Drawing.Size(330, 20);
            this.txtSMTPServerName.TabIndex = 1;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(10, 55);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port:";
            this.lblPort.TabIndex = 2;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(100, 52);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(330, 20);
            this.txtPort.TabIndex = 3;
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(10, 82);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Text = "Account Name:";
            this.lblAccountName.TabIndex = 4;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(100, 79);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(330, 20);
            this.txtAccountName.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(10, 109);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            this.lblPassword.TabIndex = 6;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(100, 106);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(330, 20);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.TabIndex = 7;
            // 
            // lblReplyTo
            // 
            this.lblReplyTo.AutoSize = true;
            this.lblReplyTo.Location = new System.Drawing.Point(10, 136);
            this.lblReplyTo.Name = "lblReplyTo";
            this.lblReplyTo.Text = "Reply To:";
            this.lblReplyTo.TabIndex = 8;
            // 
            // txtReplyTo
            // 
            this.txtReplyTo.Location = new System.Drawing.Point(100, 133);
            this.txtReplyTo.Name = "txtReplyTo";
            this.txtReplyTo.Size = new System.Drawing.Size(330, 20);
            this.txtReplyTo.TabIndex = 9;
            // 
            // lblIntroduction
            // 
            this.lblIntroduction.AutoSize = true;
            this.lblIntroduction.Location = new System.Drawing.Point(10, 163);
            this.lblIntroduction.Name = "lblIntroduction";
            this.lblIntroduction.Text = "Introduction:";
            this.lblIntroduction.TabIndex = 10;
            // 
            // rtbIntroduction
            // 
            this.rtbIntroduction.Location = new System.Drawing.Point(100, 160);
            this.rtbIntroduction.Name = "rtbIntroduction";
            this.rtbIntroduction.Size = new System.Drawing.Size(330, 40);
            this.rtbIntroduction.TabIndex = 11;
            // 
            // lblPost1
            // 
            this.lblPost1.AutoSize = true;
            this.lblPost1.Location = new System.Drawing.Point(10, 210);
            this.lblPost1.Name = "lblPost1";
            this.lblPost1.Text = "Post 1:";
            this.lblPost1.TabIndex = 12;
            // 
            // rtbPost1
            // 
            this.rtbPost1.Location = new System.Drawing.Point(100, 207);
            this.rtbPost1.Name = "rtbPost1";
            this.rtbPost1.Size = new System.Drawing.Size(330, 40);
            this.rtbPost1.TabIndex = 13;
            // 
            // lblPost2
            // 
            this.lblPost2.AutoSize = true;
            this.lblPost2.Location = new System.Drawing.Point(10, 257);
            this.lblPost2.Name = "lblPost2";
            this.lblPost2.Text = "Post 2:";
            this.lblPost2.TabIndex = 14;
            // 
            // rtbPost2
            // 
            this.rtbPost2.Location = new System.Drawing.Point(100, 254);
            this.rtbPost2.Name = "rtbPost2";
            this.rtbPost2.Size = new System.Drawing.Size(330, 40);
            this.rtbPost2.TabIndex = 15;
            // 
            // lblClosing
            // 
            this.lblClosing.AutoSize = true;
            this.lblClosing.Location = new System.Drawing.Point(10, 304);
            this.lblClosing.Name = "lblClosing";
            this.lblClosing.Text = "Closing:";
            this.lblClosing.TabIndex = 16;
            // 
            // txtClosing
            // 
            this.txtClosing.Location = new System.Drawing.Point(100, 301);
            this.txtClosing.Name = "txtClosing";
            this.txtClosing.Size = new System.Drawing.Size(330, 20);
            this.txtClosing.TabIndex = 17;
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.Location = new System.Drawing.Point(10, 331);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Text = "Shop Name:";
            this.lblShopName.TabIndex = 18;
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(100, 328);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(330, 20);
            this.txtShopName.TabIndex = 19;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(10, 358);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Text = "Address 1:";
            this.lblAddress1.TabIndex = 20;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(100, 355);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(330, 20);
            this.txtAddress1.TabIndex = 21;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(10, 385);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Text = "Address 2:";
            this.lblAddress2.TabIndex = 22;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(100, 382);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(330, 20);
            this.txtAddress2.TabIndex = 23;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(10, 412);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City:";
            this.lblCity.TabIndex = 24;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(100, 409);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(330, 20);
            this.txtCity.TabIndex = 25;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(10, 439);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State:";
            this.lblState.TabIndex = 26;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(100, 436);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(330, 20);
            this.txtState.TabIndex = 27;
            // 
            // lblZipCode
            // 
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(10, 466);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Text = "Zip Code:";
            this.lblZipCode.TabIndex = 28;
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(100, 463);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(330, 20);
            this.txtZipCode.TabIndex = 29;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(10, 493);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone:";
            this.lblPhone.TabIndex = 30;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(100, 490);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(330, 20);
            this.txtPhone.TabIndex = 31;
            // 
            // grpGraphics
            // 
            this.grpGraphics.Controls.Add(this.chkUseGraphics);
            this.grpGraphics.Controls.Add(this.chkIncludeLogoGraphic);
            this.grpGraphics.Controls.Add(this.txtShopLogoPath);
            this.grpGraphics.Controls.Add(this.cmdBrowseShopLogo);
            this.grpGraphics.Controls.Add(this.pbShopLogo);
            this.grpGraphics.Controls.Add(this.chkIncludeShopGraphic);
            this.grpGraphics.Controls.Add(this.txtShopGraphicPath);
            this.grpGraphics.Controls.Add(this.cmdBrowseShopGraphic);
            this.grpGraphics.Controls.Add(this.pbShopGraphic);
            this.grpGraphics.Controls.Add(this.chkIncludeServiceManagerGraphic);
            this.grpGraphics.Controls.Add(this.txtEmployeeGraphicPath);
            this.grpGraphics.Controls.Add(this.cmdBrowseEmployeeGraphic);
            this.grpGraphics.Controls.Add(this.pbEmployeeGraphic);
            this.grpGraphics.Location = new System.Drawing.Point(12, 292);
            this.grpGraphics.Name = "grpGraphics";
            this.grpGraphics.Size = new System.Drawing.Size(420, 226);
            this.grpGraphics.TabIndex = 2;
            this.grpGraphics.TabStop = false;
            this.grpGraphics.Text = "Graphics";
            // 
            // chkUseGraphics
            // 
            this.chkUseGraphics.AutoSize = true;
            this.chkUseGraphics.Location = new System.Drawing.Point(10, 20);
            this.chkUseGraphics.Name = "chkUseGraphics";
            this.chkUseGraphics.Text = "Use Graphics in eMail";
            this.chkUseGraphics.UseVisualStyleBackColor = true;
            this.chkUseGraphics.TabIndex = 0;
            // 
            // chkIncludeLogoGraphic
            // 
            this.chkIncludeLogoGraphic.AutoSize = true;
            this.chkIncludeLogoGraphic.Location = new System.Drawing.Point(10, 46);
            this.chkIncludeLogoGraphic.Name = "chkIncludeLogoGraphic";
            this.chkIncludeLogoGraphic.Text = "Include Shop Logo";
            this.chkIncludeLogoGraphic.UseVisualStyleBackColor = true;
            this.chkIncludeLogoGraphic.TabIndex = 1;
            // 
            // txtShopLogoPath
            // 
            this.txtShopLogoPath.Location = new System.Drawing.Point(10, 70);
            this.txtShopLogoPath.Name = "txtShopLogoPath";
            this.txtShopLogoPath.Size = new System.Drawing.Size(230, 20);
            this.txtShopLogoPath.TabIndex = 2;
            this.txtShopLogoPath.TextChanged += new System.EventHandler(this.txtShopLogoPath_TextChanged);
            // 
            // cmdBrowseShopLogo
            // 
            this.cmdBrowseShopLogo.Location = new System.Drawing.Point(246, 68);
            this.cmdBrowseShopLogo.Name = "cmdBrowseShopLogo";
            this.cmdBrowseShopLogo.Size = new System.Drawing.Size(75, 24);
            this.cmdBrowseShopLogo.Text = "Browse...";
            this.cmdBrowseShopLogo.UseVisualStyleBackColor = true;
            this.cmdBrowseShopLogo.TabIndex = 3;
            this.cmdBrowseShopLogo.Click += new System.EventHandler(this.cmdBrowseShopLogo_Click);
            // 
            // pbShopLogo
            // 
            this.pbShopLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbShopLogo.Location = new System.Drawing.Point(330, 46);
            this.pbShopLogo.Name = "pbShopLogo";
            this.pbShopLogo.Size = new System.Drawing.Size(80, 50);
            this.pbShopLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShopLogo.TabStop = false;
            this.pbShopLogo.Click += new System.EventHandler(this.pbGraphic_Click);
            // 
            // chkIncludeShopGraphic
            // 
            this.chkIncludeShopGraphic.AutoSize = true;
            this.chkIncludeShopGraphic.Location = new System.Drawing.Point(10, 104);
            this.chkIncludeShopGraphic.Name = "chkIncludeShopGraphic";
            this.chkIncludeShopGraphic.Text = "Include Shop Graphic";
            this.chkIncludeShopGraphic.UseVisualStyleBackColor = true;
            this.chkIncludeShopGraphic.TabIndex = 5;
            // 
            // txtShopGraphicPath
            // 
            this.txtShopGraphicPath.Location = new System.Drawing.Point(10, 128);
            this.txtShopGraphicPath.Name = "txtShopGraphicPath";
            this.txtShopGraphicPath.Size = new System.Drawing.Size(230, 20);
            this.txtShopGraphicPath.TabIndex = 6;
            this.txtShopGraphicPath.TextChanged += new System.EventHandler(this.txtShopGraphicPath_TextChanged);
            // 
            // cmdBrowseShopGraphic
            // 
            this.cmdBrowseShopGraphic.Location = new System.Drawing.Point(246, 126);
            this.cmdBrowseShopGraphic.Name = "cmdBrowseShopGraphic";
            this.cmdBrowseShopGraphic.Size = new System.Drawing.Size(75, 24);
            this.cmdBrowseShopGraphic.Text = "Browse...";
            this.cmdBrowseShopGraphic.UseVisualStyleBackColor = true;
            this.cmdBrowseShopGraphic.TabIndex = 7;
            this.cmdBrowseShopGraphic.Click += new System.EventHandler(this.cmdBrowseShopGraphic_Click);
            // 
            // pbShopGraphic
            // 
            this.pbShopGraphic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbShopGraphic.Location = new System.Drawing.Point(330, 104);
            this.pbShopGraphic.Name = "pbShopGraphic";
            this.pbShopGraphic.Size = new System.Drawing.Size(80, 50);
            this.pbShopGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShopGraphic.TabStop = false;
            this.pbShopGraphic.Click += new System.EventHandler(this.pbGraphic_Click);
            // 
            // chkIncludeServiceManagerGraphic
            // 
            this.chkIncludeServiceManagerGraphic.AutoSize = true;
            this.chkIncludeServiceManagerGraphic.Location = new System.Drawing.Point(10, 162);
            this.chkIncludeServiceManagerGraphic.Name = "chkIncludeServiceManagerGraphic";
            this.chkIncludeServiceManagerGraphic.Text = "Include Service Manager Graphic";
            this.chkIncludeServiceManagerGraphic.UseVisualStyleBackColor = true;
            this.chkIncludeServiceManagerGraphic.TabIndex = 9;
            // 
            // txtEmployeeGraphicPath
            // 
            this.txtEmployeeGraphicPath.Location = new System.Drawing.Point(10, 186);
            this.txtEmployeeGraphicPath.Name = "txtEmployeeGraphicPath";
            this.txtEmployeeGraphicPath.Size = new System.Drawing.Size(230, 20);
            this.txtEmployeeGraphicPath.TabIndex = 10;
            this.txtEmployeeGraphicPath.TextChanged += new System.EventHandler(this.txtEmployeeGraphicPath_TextChanged);
            // 
            // cmdBrowseEmployeeGraphic
            // 
            this.cmdBrowseEmployeeGraphic.Location = new System.Drawing.Point(246, 184);
            this.cmdBrowseEmployeeGraphic.Name = "cmdBrowseEmployeeGraphic";
            this.cmdBrowseEmployeeGraphic.Size = new System.Drawing.Size(75, 24);
            this.cmdBrowseEmployeeGraphic.Text = "Browse...";
            this.cmdBrowseEmployeeGraphic.UseVisualStyleBackColor = true;
            this.cmdBrowseEmployeeGraphic.TabIndex = 11;
            this.cmdBrowseEmployeeGraphic.Click += new System.EventHandler(this.cmdBrowseEmployeeGraphic_Click);
            // 
            // pbEmployeeGraphic
            // 
            this.pbEmployeeGraphic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbEmployeeGraphic.Location = new System.Drawing.Point(330, 162);
            this.pbEmployeeGraphic.Name = "pbEmployeeGraphic";
            this.pbEmployeeGraphic.Size = new System.Drawing.Size(80, 50);
            this.pbEmployeeGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEmployeeGraphic.TabStop = false;
            this.pbEmployeeGraphic.Click += new System.EventHandler(this.pbGraphic_Click);
            // 
            // cmdSendTestEmail
            // 
            this.cmdSendTestEmail.Location = new System.Drawing.Point(628, 545);
            this.cmdSendTestEmail.Name = "cmdSendTestEmail";
            this.cmdSendTestEmail.Size = new System.Drawing.Size(120, 24);
            this.cmdSendTestEmail.Text = "Send Test eMail";
            this.cmdSendTestEmail.UseVisualStyleBackColor = true;
            this.cmdSendTestEmail.TabIndex = 3;
            this.cmdSendTestEmail.Click += new System.EventHandler(this.cmdSendTestEmail_Click);
            // 
            // cmdSaveSettings
            // 
            this.cmdSaveSettings.Location = new System.Drawing.Point(758, 545);
            this.cmdSaveSettings.Name = "cmdSaveSettings";
            this.cmdSaveSettings.Size = new System.Drawing.Size(120, 24);
            this.cmdSaveSettings.Text = "Save Settings";
            this.cmdSaveSettings.UseVisualStyleBackColor = true;
            this.cmdSaveSettings.TabIndex = 4;
            this.cmdSaveSettings.Click += new System.EventHandler(this.cmdSaveSettings_Click);
            // 
            // frmba_emailservicereminders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 581);
            this.Controls.Add(this.cmdSaveSettings);
            this.Controls.Add(this.cmdSendTestEmail);
            this.Controls.Add(this.grpGraphics);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpServiceReminder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmba_emailservicereminders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eMail Service Reminders";
            this.Load += new System.EventHandler(this.frmba_emailservicereminders_Load);
            this.grpServiceReminder.ResumeLayout(false);
            this.grpServiceReminder.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpGraphics.ResumeLayout(false);
            this.grpGraphics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShopLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShopGraphic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployeeGraphic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox grpServiceReminder;
        private GroupBox grpSettings;
        private GroupBox grpGraphics;
        private Label lbleMailAddress;
        private TextBox txteMailAddress;
        private Label lblSalutation;
        private TextBox txtSalutation;
        private Label lblVehicle;
        private TextBox txtVehicle;
        private Label lblServiceReminder;
        private RichTextBox rtbServiceReminder;
        private Label lblNote1;
        private TextBox txtNote1;
        private Label lblNote2;
        private TextBox txtNote2;
        private Button cmdSend;
        private Label lblSMTPServer;
        private TextBox txtSMTPServerName;
        private Label lblPort;
        private TextBox txtPort;
        private Label lblAccountName;
        private TextBox txtAccountName;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblReplyTo;
        private TextBox txtReplyTo;
        private Label lblIntroduction;
        private RichTextBox rtbIntroduction;
        private Label lblPost1;
        private RichTextBox rtbPost1;
        private Label lblPost2;
        private RichTextBox rtbPost2;
        private Label lblClosing;
        private TextBox txtClosing;
        private Label lblShopName;
        private TextBox txtShopName;
        private Label lblAddress1;
        private TextBox txtAddress1;
        private Label lblAddress2;
        private TextBox txtAddress2;
        private Label lblCity;
        private TextBox txtCity;
        private Label lblState;
        private TextBox txtState;
        private Label lblZipCode;
        private TextBox txtZipCode;
        private Label lblPhone;
        private TextBox txtPhone;
        private CheckBox chkUseGraphics;
        private CheckBox chkIncludeLogoGraphic;
        private TextBox txtShopLogoPath;
        private Button cmdBrowseShopLogo;
        private PictureBox pbShopLogo;
        private CheckBox chkIncludeShopGraphic;
        private TextBox txtShopGraphicPath;
        private Button cmdBrowseShopGraphic;
        private PictureBox pbShopGraphic;
        private CheckBox chkIncludeServiceManagerGraphic;
        private TextBox txtEmployeeGraphicPath;
        private Button cmdBrowseEmployeeGraphic;
        private PictureBox pbEmployeeGraphic;
        private Button cmdSendTestEmail;
        private Button cmdSaveSettings;
    }
}
