/*
 * Shows a modal, borderless message dialog with a fixed title banner, an image and a read-only
 * text area that resizes the window to fit the message. The static Show overloads build the
 * dialog, can pin it on top, run it modally, dispose it and return its DialogResult. Setting the
 * text in the constructor raises TextChanged, which measures the message and grows or shrinks the
 * form by the difference.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draderel.Common.Logging;
using Draderel.Common.Utils;

namespace Draderel.Torvalia
{
    public class MessageBoxUnicorn : FormPopupTemplate
    {
        #region designer
        private IContainer components;
        private SimpleButton simpleButton1;
        private PictureEdit pictureEdit1;
        private TextBox textBox1;
        private PictureBox pictureBox1;
        private LabelControl lblMessageBoxUnicornTitel;

        #endregion

        public static DialogResult Show(bool onTop, string message)
        {
            using (MessageBoxUnicorn mb = new MessageBoxUnicorn(message))
            {
                mb.TopMost = onTop;
                return mb.ShowDialog();
            }
        }

        /// <summary>
        /// The formatted overloads pass message and args to string.Format, so literal braces in
        /// such a message must be doubled.
        /// </summary>
        public static DialogResult Show(bool onTop, string message, params object[] args)
        {
            using (MessageBoxUnicorn mb = new MessageBoxUnicorn(string.Format(message, args)))
            {
                mb.TopMost = onTop;
                return mb.ShowDialog();
            }
        }

        public static DialogResult Show(string message)
        {
            using (MessageBoxUnicorn mb = new MessageBoxUnicorn(message))
            {
                return mb.ShowDialog();
            }
        }

        public static DialogResult Show(string message, params object[] args)
        {
            using (MessageBoxUnicorn mb = new MessageBoxUnicorn(string.Format(message, args)))
            {
                return mb.ShowDialog();
            }
        }

        /// <summary>
        /// The constructor is private, so the dialog is only reached through the static Show
        /// methods.
        /// </summary>
        private MessageBoxUnicorn(string message)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                ExceptionUtils.DoCatched(() => Log.Warning(ex), false, Log.LogLevel.FatalError);
                Close();
            }

            // Assigning Text raises textBox1_TextChanged, which sizes the window to this message.
            textBox1.Text = message;

            lblMessageBoxUnicornTitel.BackColor = Color.Transparent;
            // The banner picture becomes the label's parent so that the transparent background
            // shows the banner and not the form. The picture sits at 0,0, so the label keeps its
            // position.
            lblMessageBoxUnicornTitel.Parent = pictureBox1;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_DROPSHADOW = 0x00020000;
                CreateParams cp = base.CreateParams;
                // The form has no border, so a window class drop shadow outlines it on screen.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // This DialogResult is what ShowDialog hands back to the Show caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Example: a measured size of 300 by 40 against the designer's 224 by 64 text box
            // widens the form by 76 and shortens it by 24, keeping the margins around the text.
            var textSize = TextRenderer.MeasureText(textBox1.Text, textBox1.Font);

            Width = Width + textSize.Width - textBox1.Width;
            Height = Height + textSize.Height - textBox1.Height;

            textBox1.Width = textSize.Width;
            textBox1.Height = textSize.Height;
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    components?.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoxUnicorn));
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            textBox1 = new System.Windows.Forms.TextBox();
            lblMessageBoxUnicornTitel = new DevExpress.XtraEditors.LabelControl();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // simpleButton1
            // 
            simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            simpleButton1.Location = new System.Drawing.Point(319, 178);
            simpleButton1.LookAndFeel.SkinName = "Office 2013 Light Gray";
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(75, 23);
            simpleButton1.TabIndex = 0;
            simpleButton1.Text = "Ok";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // textBox1
            // 
            textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox1.BackColor = System.Drawing.Color.White;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox1.Location = new System.Drawing.Point(167, 105);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(224, 64);
            textBox1.TabIndex = 2;
            textBox1.TextChanged += textBox1_TextChanged;
            // 
            // lblMessageBoxUnicornTitel
            // 
            lblMessageBoxUnicornTitel.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblMessageBoxUnicornTitel.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMessageBoxUnicornTitel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblMessageBoxUnicornTitel.Location = new System.Drawing.Point(23, 27);
            lblMessageBoxUnicornTitel.Name = "lblMessageBoxUnicornTitel";
            lblMessageBoxUnicornTitel.Size = new System.Drawing.Size(137, 33);
            lblMessageBoxUnicornTitel.TabIndex = 4;
            lblMessageBoxUnicornTitel.Text = "Draderel";
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(97)))), ((int)(((byte)(10)))));
            pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(520, 80);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            pictureEdit1.Location = new System.Drawing.Point(23, 105);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEdit1.Size = new System.Drawing.Size(100, 96);
            pictureEdit1.TabIndex = 1;
            // 
            // MessageBoxUnicorn
            // 
            Appearance.BackColor = System.Drawing.SystemColors.Window;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(406, 214);
            Controls.Add(lblMessageBoxUnicornTitel);
            Controls.Add(pictureBox1);
            Controls.Add(textBox1);
            Controls.Add(pictureEdit1);
            Controls.Add(simpleButton1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            LookAndFeel.SkinName = "DevExpress Style";
            LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            Name = "MessageBoxUnicorn";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Draderel";
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
