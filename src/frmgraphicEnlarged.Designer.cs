using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace melvevia
{
    partial class frmgraphicEnlarged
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmgraphicEnlarged));
            this.pbGraphicEnlarged = new System.Windows.Forms.PictureBox();
            this.cmdCloseForm = new System.Windows.Forms.Button();

            ((System.ComponentModel.ISupportInitialize)(this.pbGraphicEnlarged)).BeginInit();
            this.SuspendLayout();
            // 
            // pbGraphicEnlarged
            // 
            this.pbGraphicEnlarged.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbGraphicEnlarged.Location = new System.Drawing.Point(11, 18);
            this.pbGraphicEnlarged.Name = "pbGraphicEnlarged";
            this.pbGraphicEnlarged.Size = new System.Drawing.Size(404, 344);
            this.pbGraphicEnlarged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGraphicEnlarged.TabIndex = 0;
            this.pbGraphicEnlarged.TabStop = false;
            // 
            // cmdCloseForm
            // 
            this.cmdCloseForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCloseForm.Location = new System.Drawing.Point(318, 379);
            this.cmdCloseForm.Name = "cmdCloseForm";
            this.cmdCloseForm.Size = new System.Drawing.Size(96, 24);
            this.cmdCloseForm.TabIndex = 1;
            this.cmdCloseForm.Text = "Close";
            this.cmdCloseForm.UseVisualStyleBackColor = true;
            this.cmdCloseForm.Click += new System.EventHandler(this.cmdCloseForm_Click);
            // 
            // frmgraphicEnlarged
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCloseForm;
            this.ClientSize = new System.Drawing.Size(430, 415);
            this.Controls.Add(this.cmdCloseForm);
            this.Controls.Add(this.pbGraphicEnlarged);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmgraphicEnlarged";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            ((System.ComponentModel.ISupportInitialize)(this.pbGraphicEnlarged)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PictureBox pbGraphicEnlarged;
        private Button cmdCloseForm;
    }
}
