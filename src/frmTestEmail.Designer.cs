using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace melvevia
{
    partial class frmTestEmail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestEmail));
            this.label1 = new System.Windows.Forms.Label();
            this.txtTestEmail_SendTo = new System.Windows.Forms.TextBox();
            this.txtTestEmail_Subject = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rtbTestEmail_BodyText = new System.Windows.Forms.RichTextBox();
            this.cmdSendeMail = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Send To:";
            // 
            // txtTestEmail_SendTo
            // 
            this.txtTestEmail_SendTo.Location = new System.Drawing.Point(78, 16);
            this.txtTestEmail_SendTo.Name = "txtTestEmail_SendTo";
            this.txtTestEmail_SendTo.Size = new System.Drawing.Size(268, 20);
            this.txtTestEmail_SendTo.TabIndex = 1;
            this.txtTestEmail_SendTo.TextChanged += new System.EventHandler(this.setSendTest);
            // 
            // txtTestEmail_Subject
            // 
            this.txtTestEmail_Subject.Location = new System.Drawing.Point(78, 51);
            this.txtTestEmail_Subject.Name = "txtTestEmail_Subject";
            this.txtTestEmail_Subject.Size = new System.Drawing.Size(268, 20);
            this.txtTestEmail_Subject.TabIndex = 3;
            this.txtTestEmail_Subject.Text = "Test eMail from EltaLio Service Reminder Applicaiton.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Subject:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Text";
            // 
            // rtbTestEmail_BodyText
            // 
            this.rtbTestEmail_BodyText.Location = new System.Drawing.Point(79, 91);
            this.rtbTestEmail_BodyText.Name = "rtbTestEmail_BodyText";
            this.rtbTestEmail_BodyText.Size = new System.Drawing.Size(266, 77);
            this.rtbTestEmail_BodyText.TabIndex = 5;
            this.rtbTestEmail_BodyText.Text = "This is a test message from the EltaLio eMail Service Reminder application.";
            // 
            // cmdSendeMail
            // 
            this.cmdSendeMail.Enabled = false;
            this.cmdSendeMail.Location = new System.Drawing.Point(253, 183);
            this.cmdSendeMail.Name = "cmdSendeMail";
            this.cmdSendeMail.Size = new System.Drawing.Size(93, 24);
            this.cmdSendeMail.TabIndex = 6;
            this.cmdSendeMail.Text = "Send Test";
            this.cmdSendeMail.UseVisualStyleBackColor = true;
            this.cmdSendeMail.Click += new System.EventHandler(this.cmdSendeMail_Click);
            // 
            // frmTestEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 219);
            this.Controls.Add(this.cmdSendeMail);
            this.Controls.Add(this.rtbTestEmail_BodyText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTestEmail_Subject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTestEmail_SendTo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Send Test Email";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox txtTestEmail_SendTo;
        private TextBox txtTestEmail_Subject;
        private Label label2;
        private Label label3;
        private RichTextBox rtbTestEmail_BodyText;
        private Button cmdSendeMail;

    }
}
