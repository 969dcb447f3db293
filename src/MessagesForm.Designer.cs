using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stani_Bogat
{
    partial class MessagesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessagesForm));
            this.CloseForm = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.MessageText = new System.Windows.Forms.Label();
            this.MessageTitle = new System.Windows.Forms.Label();
            this.DragPanel = new System.Windows.Forms.Panel();
            this.MessageSmallIcon = new System.Windows.Forms.Label();
            this.MessageIcon = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CloseForm
            // 
            this.CloseForm.BackColor = System.Drawing.Color.Transparent;
            this.CloseForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseForm.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.CloseForm.FlatAppearance.BorderSize = 0;
            this.CloseForm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.CloseForm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.CloseForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseForm.Font = new System.Drawing.Font("Calibri", 10F);
            this.CloseForm.ForeColor = System.Drawing.Color.White;
            this.CloseForm.Location = new System.Drawing.Point(449, 1);
            this.CloseForm.Name = "CloseForm";
            this.CloseForm.Size = new System.Drawing.Size(30, 30);
            this.CloseForm.TabIndex = 1;
            this.CloseForm.Text = "\uE711";
            this.CloseForm.UseVisualStyleBackColor = false;
            // 
            // OK
            // 
            this.OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.OK.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Green;
            this.OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.OK.ForeColor = System.Drawing.Color.White;
            this.OK.Image = global::Stani_Bogat.Properties.Resources.p_done;
            this.OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OK.Location = new System.Drawing.Point(340, 150);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(130, 40);
            this.OK.TabIndex = 0;
            this.OK.Text = "Добре";
            this.OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OK.UseVisualStyleBackColor = false;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // MessageText
            // 
            this.MessageText.Font = new System.Drawing.Font("Calibri", 10F);
            this.MessageText.ForeColor = System.Drawing.Color.White;
            this.MessageText.Location = new System.Drawing.Point(125, 40);
            this.MessageText.Name = "MessageText";
            this.MessageText.Size = new System.Drawing.Size(344, 100);
            this.MessageText.TabIndex = 3;
            this.MessageText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MessageTitle
            // 
            this.MessageTitle.BackColor = System.Drawing.Color.Transparent;
            this.MessageTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.MessageTitle.ForeColor = System.Drawing.Color.White;
            this.MessageTitle.Location = new System.Drawing.Point(35, 6);
            this.MessageTitle.Name = "MessageTitle";
            this.MessageTitle.Size = new System.Drawing.Size(400, 20);
            this.MessageTitle.TabIndex = 4;
            this.MessageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MessageTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MessageTitle_MouseDown);
            this.MessageTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MessageTitle_MouseMove);
            this.MessageTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MessageTitle_MouseUp);
            // 
            // DragPanel
            // 
            this.DragPanel.BackColor = System.Drawing.Color.White;
            this.DragPanel.Location = new System.Drawing.Point(0, 31);
            this.DragPanel.Name = "DragPanel";
            this.DragPanel.Size = new System.Drawing.Size(480, 1);
            this.DragPanel.TabIndex = 87;
            // 
            // MessageSmallIcon
            // 
            this.MessageSmallIcon.Font = new System.Drawing.Font("Calibri", 10F);
            this.MessageSmallIcon.ForeColor = System.Drawing.Color.White;
            this.MessageSmallIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MessageSmallIcon.Location = new System.Drawing.Point(1, 1);
            this.MessageSmallIcon.Name = "MessageSmallIcon";
            this.MessageSmallIcon.Size = new System.Drawing.Size(30, 30);
            this.MessageSmallIcon.TabIndex = 88;
            this.MessageSmallIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MessageIcon
            // 
            this.MessageIcon.Font = new System.Drawing.Font("Calibri", 10F);
            this.MessageIcon.ForeColor = System.Drawing.Color.White;
            this.MessageIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MessageIcon.Location = new System.Drawing.Point(17, 40);
            this.MessageIcon.Name = "MessageIcon";
            this.MessageIcon.Size = new System.Drawing.Size(100, 100);
            this.MessageIcon.TabIndex = 2;
            this.MessageIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MessagesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Stani_Bogat.Properties.Resources.border;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.CloseForm;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.MessageSmallIcon);
            this.Controls.Add(this.DragPanel);
            this.Controls.Add(this.MessageTitle);
            this.Controls.Add(this.MessageText);
            this.Controls.Add(this.MessageIcon);
            this.Controls.Add(this.CloseForm);
            this.Controls.Add(this.OK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MessagesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Messages_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Button OK;
        private Button CloseForm;
        public Label MessageText;
        private Panel DragPanel;
        public Label MessageTitle,MessageSmallIcon,MessageIcon;
    }
}
