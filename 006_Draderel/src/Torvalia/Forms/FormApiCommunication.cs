/*
 * Shows a borderless, topmost status window for four steps (send, receive, import, print), each
 * with a label and three stacked 48x48 icons for wait, success and fail. Callers use only the
 * static methods. ShowForm creates the instance and stores it in a static field, the four setters
 * update it, and CloseForm closes it and clears the field. Each setter bolds its own step's label,
 * sets the other three to regular, shows one of that step's icons and repaints at once. Every
 * setter does nothing while no form is shown.
 */
namespace Draderel.Torvalia
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using Draderel.Common;
    using Draderel.Common.Logging;
    using Draderel.Common.Utils;

    public class FormApiCommunication : Form
    {
        #region Static fields

        /// <summary>
        /// Holds the one shown instance. It is null before ShowForm and after CloseForm, and every
        /// setter checks it first.
        /// </summary>
        private static FormApiCommunication form;

        /// <summary>
        /// These two fonts are static and shared, so each setter assigns the same objects to label
        /// fonts instead of creating new ones on each call.
        /// </summary>
        private static Font regularFont = new Font("Verdana", 9, FontStyle.Regular);
        private static Font boldFont = new Font("Verdana", 9, FontStyle.Bold);

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picSendSuccess;
        private System.Windows.Forms.Label lblSendData;
        private System.Windows.Forms.Label lblReceiveData;
        private System.Windows.Forms.Label lblImportData;
        private System.Windows.Forms.Label lblPrintLabel;
        private System.Windows.Forms.PictureBox picSendWait;
        private System.Windows.Forms.PictureBox picSendFail;
        private System.Windows.Forms.PictureBox picReceiveSuccess;
        private System.Windows.Forms.PictureBox picReceiveWait;
        private System.Windows.Forms.PictureBox picReceiveFail;
        private System.Windows.Forms.PictureBox picImportSuccess;
        private System.Windows.Forms.PictureBox picImportWait;
        private System.Windows.Forms.PictureBox picImportFail;
        private System.Windows.Forms.PictureBox picPrintSuccess;
        private System.Windows.Forms.PictureBox picPrintWait;
        private System.Windows.Forms.PictureBox picPrintFail;
        private System.Windows.Forms.PictureBox picHeader;

        #endregion

        #region Constructor

        public FormApiCommunication()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                // A failure while building the controls is passed to Log.Warning through
                // ExceptionUtils.DoCatched instead of being rethrown out of the constructor.
                ExceptionUtils.DoCatched(() => { Log.Warning(ex); }, false, Log.LogLevel.Critical);
                CloseForm();
            }
        }

        #endregion

        #region CreateParams

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parameters = base.CreateParams;
                // ORs one extra window class style bit onto the base value and keeps every style
                // the base already set.
                parameters.ClassStyle = parameters.ClassStyle | 0x20000;

                return parameters;
            }
        }

        #endregion

        #region ShowForm / CloseForm

        public static void ShowForm()
        {
            // Each call builds a new instance and overwrites the static reference. TopMost is set
            // before Show so the window opens above other windows.
            form = new FormApiCommunication();
            form.TopMost = true;
            form.Show();
        }

        public static void CloseForm()
        {
            // A call made before ShowForm, or a second call, returns here without effect.
            if (form == null)
            {
                return;
            }
            
            form.Close();
            // Clearing the field turns later setter calls into no-ops instead of letting them
            // touch a closed form.
            form = null;
        }

        #endregion

        #region SetSendState

        /// <summary>
        /// The three send icons share one location, so the switch keeps exactly one of them
        /// visible. For example, SetSendState(Wait) followed by SetSendState(Success) hides the
        /// spinner and shows the check, and the send label stays bold.
        /// </summary>
        public static void SetSendState(ActionState state)
        {
            if (form == null)
            {
                return;
            }

            form.lblSendData.Font = boldFont;
            form.lblReceiveData.Font = regularFont;
            form.lblImportData.Font = regularFont;
            form.lblPrintLabel.Font = regularFont;

            // Any value not listed leaves the icons as they are, but the label fonts and Refresh
            // still apply.
            switch (state)
            {
                case ActionState.Wait:
                    form.picSendSuccess.Visible = false;
                    form.picSendWait.Visible = true;
                    form.picSendFail.Visible = false;
                    break;

                case ActionState.Success:
                    form.picSendSuccess.Visible = true;
                    form.picSendWait.Visible = false;
                    form.picSendFail.Visible = false;
                    break;

                case ActionState.Fail:
                    form.picSendSuccess.Visible = false;
                    form.picSendWait.Visible = false;
                    form.picSendFail.Visible = true;
                    break;

                default:
                    break;
            }

            // Refresh invalidates the form and paints it synchronously, so the new state appears
            // even if the caller keeps the UI thread busy afterwards.
            form.Refresh();
        }

        #endregion

        #region SetReceiveState

        /// <summary>
        /// Same pattern as SetSendState, but it bolds the receive label and toggles only the
        /// receive icons.
        /// </summary>
        public static void SetReceiveState(ActionState state)
        {
            if (form == null)
            {
                return;
            }

            form.lblSendData.Font = regularFont;
            form.lblReceiveData.Font = boldFont;
            form.lblImportData.Font = regularFont;
            form.lblPrintLabel.Font = regularFont;

            switch (state)
            {
                case ActionState.Wait:
                    form.picReceiveSuccess.Visible = false;
                    form.picReceiveWait.Visible = true;
                    form.picReceiveFail.Visible = false;
                    break;

                case ActionState.Success:
                    form.picReceiveSuccess.Visible = true;
                    form.picReceiveWait.Visible = false;
                    form.picReceiveFail.Visible = false;
                    break;

                case ActionState.Fail:
                    form.picReceiveSuccess.Visible = false;
                    form.picReceiveWait.Visible = false;
                    form.picReceiveFail.Visible = true;
                    break;

                default:
                    break;
            }

            form.Refresh();
        }

        #endregion

        #region SetImportState

        /// <summary>
        /// Same pattern, but it bolds the import label and toggles only the import icons.
        /// </summary>
        public static void SetImportState(ActionState state)
        {
            if (form == null)
            {
                return;
            }

            form.lblSendData.Font = regularFont;
            form.lblReceiveData.Font = regularFont;
            form.lblImportData.Font = boldFont;
            form.lblPrintLabel.Font = regularFont;

            switch (state)
            {
                case ActionState.Wait:
                    form.picImportSuccess.Visible = false;
                    form.picImportWait.Visible = true;
                    form.picImportFail.Visible = false;
                    break;

                case ActionState.Success:
                    form.picImportSuccess.Visible = true;
                    form.picImportWait.Visible = false;
                    form.picImportFail.Visible = false;
                    break;

                case ActionState.Fail:
                    form.picImportSuccess.Visible = false;
                    form.picImportWait.Visible = false;
                    form.picImportFail.Visible = true;
                    break;

                default:
                    break;
            }

            form.Refresh();
        }

        #endregion

        #region SetPrintState

        /// <summary>
        /// Same pattern, but it bolds the print label and toggles only the print icons.
        /// </summary>
        public static void SetPrintState(ActionState state)
        {
            if (form == null)
            {
                return;
            }

            form.lblSendData.Font = regularFont;
            form.lblReceiveData.Font = regularFont;
            form.lblImportData.Font = regularFont;
            form.lblPrintLabel.Font = boldFont;

            switch (state)
            {
                case ActionState.Wait:
                    form.picPrintSuccess.Visible = false;
                    form.picPrintWait.Visible = true;
                    form.picPrintFail.Visible = false;
                    break;

                case ActionState.Success:
                    form.picPrintSuccess.Visible = true;
                    form.picPrintWait.Visible = false;
                    form.picPrintFail.Visible = false;
                    break;

                case ActionState.Fail:
                    form.picPrintSuccess.Visible = false;
                    form.picPrintWait.Visible = false;
                    form.picPrintFail.Visible = true;
                    break;

                default:
                    break;
            }

            form.Refresh();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // This disposes only the designer container. The static fonts are left alone because
            // every instance shares them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// The step rows sit at y 61, 124, 188 and 248, with each label to the right of its icon
        /// stack. Every icon starts hidden except picSendWait, which is never set to Visible false,
        /// so the send spinner shows as soon as the form appears.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApiCommunication));
            this.lblSendData = new System.Windows.Forms.Label();
            this.lblReceiveData = new System.Windows.Forms.Label();
            this.lblImportData = new System.Windows.Forms.Label();
            this.lblPrintLabel = new System.Windows.Forms.Label();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.picPrintFail = new System.Windows.Forms.PictureBox();
            this.picPrintWait = new System.Windows.Forms.PictureBox();
            this.picPrintSuccess = new System.Windows.Forms.PictureBox();
            this.picImportFail = new System.Windows.Forms.PictureBox();
            this.picImportWait = new System.Windows.Forms.PictureBox();
            this.picImportSuccess = new System.Windows.Forms.PictureBox();
            this.picReceiveFail = new System.Windows.Forms.PictureBox();
            this.picReceiveWait = new System.Windows.Forms.PictureBox();
            this.picReceiveSuccess = new System.Windows.Forms.PictureBox();
            this.picSendFail = new System.Windows.Forms.PictureBox();
            this.picSendWait = new System.Windows.Forms.PictureBox();
            this.picSendSuccess = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImportFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImportWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImportSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiveFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiveWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiveSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSendFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSendWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSendSuccess)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSendData
            // 
            this.lblSendData.AutoSize = true;
            this.lblSendData.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSendData.Location = new System.Drawing.Point(86, 77);
            this.lblSendData.Name = "lblSendData";
            this.lblSendData.Size = new System.Drawing.Size(127, 14);
            this.lblSendData.TabIndex = 1;
            this.lblSendData.Text = "Send Data to Logistic";
            // 
            // lblReceiveData
            // 
            this.lblReceiveData.AutoSize = true;
            this.lblReceiveData.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiveData.Location = new System.Drawing.Point(86, 144);
            this.lblReceiveData.Name = "lblReceiveData";
            this.lblReceiveData.Size = new System.Drawing.Size(143, 14);
            this.lblReceiveData.TabIndex = 2;
            this.lblReceiveData.Text = "Receive Data from API";
            // 
            // lblImportData
            // 
            this.lblImportData.AutoSize = true;
            this.lblImportData.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportData.Location = new System.Drawing.Point(86, 209);
            this.lblImportData.Name = "lblImportData";
            this.lblImportData.Size = new System.Drawing.Size(159, 14);
            this.lblImportData.TabIndex = 3;
            this.lblImportData.Text = "Import Data to Draderel";
            // 
            // lblPrintLabel
            // 
            this.lblPrintLabel.AutoSize = true;
            this.lblPrintLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintLabel.Location = new System.Drawing.Point(87, 268);
            this.lblPrintLabel.Name = "lblPrintLabel";
            this.lblPrintLabel.Size = new System.Drawing.Size(123, 14);
            this.lblPrintLabel.TabIndex = 4;
            this.lblPrintLabel.Text = "Print Shipping Label";
            // 
            // picHeader
            // 
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(0, 0);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(277, 46);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeader.TabIndex = 16;
            this.picHeader.TabStop = false;
            // 
            // picPrintFail
            // 
            this.picPrintFail.Image = global::Draderel.Torvalia.Properties.Resources.checkNoSmall;
            this.picPrintFail.Location = new System.Drawing.Point(12, 248);
            this.picPrintFail.Name = "picPrintFail";
            this.picPrintFail.Size = new System.Drawing.Size(48, 48);
            this.picPrintFail.TabIndex = 15;
            this.picPrintFail.TabStop = false;
            this.picPrintFail.Visible = false;
            // 
            // picPrintWait
            // 
            this.picPrintWait.Image = global::Draderel.Torvalia.Properties.Resources.wait;
            this.picPrintWait.Location = new System.Drawing.Point(12, 248);
            this.picPrintWait.Name = "picPrintWait";
            this.picPrintWait.Size = new System.Drawing.Size(48, 48);
            this.picPrintWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPrintWait.TabIndex = 14;
            this.picPrintWait.TabStop = false;
            this.picPrintWait.Visible = false;
            // 
            // picPrintSuccess
            // 
            this.picPrintSuccess.Image = global::Draderel.Torvalia.Properties.Resources.checkSmall;
            this.picPrintSuccess.Location = new System.Drawing.Point(12, 248);
            this.picPrintSuccess.Name = "picPrintSuccess";
            this.picPrintSuccess.Size = new System.Drawing.Size(48, 48);
            this.picPrintSuccess.TabIndex = 13;
            this.picPrintSuccess.TabStop = false;
            this.picPrintSuccess.Visible = false;
            // 
            // picImportFail
            // 
            this.picImportFail.Image = global::Draderel.Torvalia.Properties.Resources.checkNoSmall;
            this.picImportFail.Location = new System.Drawing.Point(12, 188);
            this.picImportFail.Name = "picImportFail";
            this.picImportFail.Size = new System.Drawing.Size(48, 48);
            this.picImportFail.TabIndex = 12;
            this.picImportFail.TabStop = false;
            this.picImportFail.Visible = false;
            // 
            // picImportWait
            // 
            this.picImportWait.Image = global::Draderel.Torvalia.Properties.Resources.wait;
            this.picImportWait.Location = new System.Drawing.Point(12, 188);
            this.picImportWait.Name = "picImportWait";
            this.picImportWait.Size = new System.Drawing.Size(48, 48);
            this.picImportWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImportWait.TabIndex = 11;
            this.picImportWait.TabStop = false;
            this.picImportWait.Visible = false;
            // 
            // picImportSuccess
            // 
            this.picImportSuccess.Image = global::Draderel.Torvalia.Properties.Resources.checkSmall;
            this.picImportSuccess.Location = new System.Drawing.Point(12, 188);
            this.picImportSuccess.Name = "picImportSuccess";
            this.picImportSuccess.Size = new System.Drawing.Size(48, 48);
            this.picImportSuccess.TabIndex = 10;
            this.picImportSuccess.TabStop = false;
            this.picImportSuccess.Visible = false;
            // 
            // picReceiveFail
            // 
            this.picReceiveFail.Image = global::Draderel.Torvalia.Properties.Resources.checkNoSmall;
            this.picReceiveFail.Location = new System.Drawing.Point(12, 124);
            this.picReceiveFail.Name = "picReceiveFail";
            this.picReceiveFail.Size = new System.Drawing.Size(48, 48);
            this.picReceiveFail.TabIndex = 9;
            this.picReceiveFail.TabStop = false;
            this.picReceiveFail.Visible = false;
            // 
            // picReceiveWait
            // 
            this.picReceiveWait.Image = global::Draderel.Torvalia.Properties.Resources.wait;
            this.picReceiveWait.Location = new System.Drawing.Point(12, 124);
            this.picReceiveWait.Name = "picReceiveWait";
            this.picReceiveWait.Size = new System.Drawing.Size(48, 48);
            this.picReceiveWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picReceiveWait.TabIndex = 8;
            this.picReceiveWait.TabStop = false;
            this.picReceiveWait.Visible = false;
            // 
            // picReceiveSuccess
            // 
            this.picReceiveSuccess.Image = global::Draderel.Torvalia.Properties.Resources.checkSmall;
            this.picReceiveSuccess.Location = new System.Drawing.Point(12, 124);
            this.picReceiveSuccess.Name = "picReceiveSuccess";
            this.picReceiveSuccess.Size = new System.Drawing.Size(48, 48);
            this.picReceiveSuccess.TabIndex = 7;
            this.picReceiveSuccess.TabStop = false;
            this.picReceiveSuccess.Visible = false;
            // 
            // picSendFail
            // 
            this.picSendFail.Image = global::Draderel.Torvalia.Properties.Resources.checkNoSmall;
            this.picSendFail.Location = new System.Drawing.Point(12, 61);
            this.picSendFail.Name = "picSendFail";
            this.picSendFail.Size = new System.Drawing.Size(48, 48);
            this.picSendFail.TabIndex = 6;
            this.picSendFail.TabStop = false;
            this.picSendFail.Visible = false;
            // 
            // picSendWait
            // 
            this.picSendWait.Image = global::Draderel.Torvalia.Properties.Resources.wait;
            this.picSendWait.Location = new System.Drawing.Point(12, 61);
            this.picSendWait.Name = "picSendWait";
            this.picSendWait.Size = new System.Drawing.Size(48, 48);
            this.picSendWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSendWait.TabIndex = 5;
            this.picSendWait.TabStop = false;
            this.picSendWait.UseWaitCursor = true;
            // 
            // picSendSuccess
            // 
            this.picSendSuccess.Image = global::Draderel.Torvalia.Properties.Resources.checkSmall;
            this.picSendSuccess.Location = new System.Drawing.Point(12, 61);
            this.picSendSuccess.Name = "picSendSuccess";
            this.picSendSuccess.Size = new System.Drawing.Size(48, 48);
            this.picSendSuccess.TabIndex = 0;
            this.picSendSuccess.TabStop = false;
            this.picSendSuccess.Visible = false;
            // 
            // FormApiCommunication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(276, 307);
            this.Controls.Add(this.picHeader);
            this.Controls.Add(this.picPrintFail);
            this.Controls.Add(this.picPrintWait);
            this.Controls.Add(this.picPrintSuccess);
            this.Controls.Add(this.picImportFail);
            this.Controls.Add(this.picImportWait);
            this.Controls.Add(this.picImportSuccess);
            this.Controls.Add(this.picReceiveFail);
            this.Controls.Add(this.picReceiveWait);
            this.Controls.Add(this.picReceiveSuccess);
            this.Controls.Add(this.picSendFail);
            this.Controls.Add(this.picSendWait);
            this.Controls.Add(this.lblPrintLabel);
            this.Controls.Add(this.lblImportData);
            this.Controls.Add(this.lblReceiveData);
            this.Controls.Add(this.lblSendData);
            this.Controls.Add(this.picSendSuccess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormApiCommunication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "API Communication";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImportFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImportWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImportSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiveFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiveWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiveSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSendFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSendWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSendSuccess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
