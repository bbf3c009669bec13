namespace Draderel.Torvalia
{
  partial class ViewInfo
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// </summary>
    private void InitializeComponent()
    {
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.lblVersandart = new System.Windows.Forms.Label();
      this.lblLieferanschrift = new System.Windows.Forms.Label();
      this.txbHinweisLieferschein = new System.Windows.Forms.TextBox();
      this.txbHinweisPaket = new System.Windows.Forms.TextBox();
      this.btnNext = new DevExpress.XtraEditors.SimpleButton();
      this.grpHinweisLieferschein = new System.Windows.Forms.GroupBox();
      this.grpHinweisPaket = new System.Windows.Forms.GroupBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.picLogistiker = new System.Windows.Forms.PictureBox();
      this.lblNN = new System.Windows.Forms.Label();
      this.picNN = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      this.grpHinweisLieferschein.SuspendLayout();
      this.grpHinweisPaket.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLogistiker)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picNN)).BeginInit();
      this.SuspendLayout();
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      this.emptySpaceItem3.Location = new System.Drawing.Point(206, 0);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(882, 406);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // lblVersandart
      // 
      this.lblVersandart.AutoSize = true;
      this.lblVersandart.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVersandart.Location = new System.Drawing.Point(40, 207);
      this.lblVersandart.Name = "lblVersandart";
      this.lblVersandart.Size = new System.Drawing.Size(51, 19);
      this.lblVersandart.TabIndex = 1;
      this.lblVersandart.Text = "label1";
      // 
      // lblLieferanschrift
      // 
      this.lblLieferanschrift.AutoSize = true;
      this.lblLieferanschrift.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLieferanschrift.Location = new System.Drawing.Point(22, 29);
      this.lblLieferanschrift.Name = "lblLieferanschrift";
      this.lblLieferanschrift.Size = new System.Drawing.Size(44, 18);
      this.lblLieferanschrift.TabIndex = 3;
      this.lblLieferanschrift.Text = "label1";
      // 
      // txbHinweisLieferschein
      // 
      this.txbHinweisLieferschein.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txbHinweisLieferschein.BackColor = System.Drawing.SystemColors.Control;
      this.txbHinweisLieferschein.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txbHinweisLieferschein.Location = new System.Drawing.Point(6, 20);
      this.txbHinweisLieferschein.Multiline = true;
      this.txbHinweisLieferschein.Name = "txbHinweisLieferschein";
      this.txbHinweisLieferschein.ReadOnly = true;
      this.txbHinweisLieferschein.Size = new System.Drawing.Size(273, 66);
      this.txbHinweisLieferschein.TabIndex = 4;
      // 
      // txbHinweisPaket
      // 
      this.txbHinweisPaket.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txbHinweisPaket.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txbHinweisPaket.Location = new System.Drawing.Point(6, 20);
      this.txbHinweisPaket.Multiline = true;
      this.txbHinweisPaket.Name = "txbHinweisPaket";
      this.txbHinweisPaket.ReadOnly = true;
      this.txbHinweisPaket.Size = new System.Drawing.Size(273, 67);
      this.txbHinweisPaket.TabIndex = 5;
      // 
      // btnNext
      // 
      this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnNext.Appearance.Options.UseFont = true;
      this.btnNext.Location = new System.Drawing.Point(674, 293);
      this.btnNext.LookAndFeel.SkinName = "DevExpress Style";
      this.btnNext.LookAndFeel.UseDefaultLookAndFeel = false;
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(188, 86);
      this.btnNext.TabIndex = 6;
      this.btnNext.Text = "Weiter";
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // grpHinweisLieferschein
      // 
      this.grpHinweisLieferschein.Controls.Add(this.txbHinweisLieferschein);
      this.grpHinweisLieferschein.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.grpHinweisLieferschein.Location = new System.Drawing.Point(43, 286);
      this.grpHinweisLieferschein.Name = "grpHinweisLieferschein";
      this.grpHinweisLieferschein.Size = new System.Drawing.Size(285, 93);
      this.grpHinweisLieferschein.TabIndex = 9;
      this.grpHinweisLieferschein.TabStop = false;
      this.grpHinweisLieferschein.Text = "Hinweis Lieferschein";
      this.grpHinweisLieferschein.Visible = false;
      // 
      // grpHinweisPaket
      // 
      this.grpHinweisPaket.Controls.Add(this.txbHinweisPaket);
      this.grpHinweisPaket.Location = new System.Drawing.Point(358, 286);
      this.grpHinweisPaket.Name = "grpHinweisPaket";
      this.grpHinweisPaket.Size = new System.Drawing.Size(285, 93);
      this.grpHinweisPaket.TabIndex = 10;
      this.grpHinweisPaket.TabStop = false;
      this.grpHinweisPaket.Text = "Hinweis Paket";
      this.grpHinweisPaket.Visible = false;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.lblLieferanschrift);
      this.groupBox1.Location = new System.Drawing.Point(358, 14);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(504, 259);
      this.groupBox1.TabIndex = 11;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Lieferanschrift";
      // 
      // picLogistiker
      // 
      this.picLogistiker.Location = new System.Drawing.Point(43, 21);
      this.picLogistiker.Name = "picLogistiker";
      this.picLogistiker.Size = new System.Drawing.Size(285, 171);
      this.picLogistiker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.picLogistiker.TabIndex = 0;
      this.picLogistiker.TabStop = false;
      // 
      // lblNN
      // 
      this.lblNN.AutoSize = true;
      this.lblNN.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNN.Location = new System.Drawing.Point(111, 254);
      this.lblNN.Name = "lblNN";
      this.lblNN.Size = new System.Drawing.Size(42, 16);
      this.lblNN.TabIndex = 13;
      this.lblNN.Text = "label1";
      this.lblNN.Visible = false;
      // 
      // picNN
      // 
      this.picNN.Image = global::Draderel.Torvalia.Properties.Resources.nachnahme;
      this.picNN.Location = new System.Drawing.Point(44, 229);
      this.picNN.Name = "picNN";
      this.picNN.Size = new System.Drawing.Size(57, 50);
      this.picNN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.picNN.TabIndex = 14;
      this.picNN.TabStop = false;
      this.picNN.Visible = false;
      // 
      // ViewInfo
      // 
      this.Appearance.BackColor = System.Drawing.SystemColors.Window;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.picNN);
      this.Controls.Add(this.lblNN);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.grpHinweisPaket);
      this.Controls.Add(this.grpHinweisLieferschein);
      this.Controls.Add(this.btnNext);
      this.Controls.Add(this.lblVersandart);
      this.Controls.Add(this.picLogistiker);
      this.Name = "ViewInfo";
      this.Size = new System.Drawing.Size(1121, 470);
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      this.grpHinweisLieferschein.ResumeLayout(false);
      this.grpHinweisLieferschein.PerformLayout();
      this.grpHinweisPaket.ResumeLayout(false);
      this.grpHinweisPaket.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLogistiker)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picNN)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private System.Windows.Forms.PictureBox picLogistiker;
    private System.Windows.Forms.Label lblVersandart;
    private System.Windows.Forms.Label lblLieferanschrift;
    private System.Windows.Forms.TextBox txbHinweisLieferschein;
    private System.Windows.Forms.TextBox txbHinweisPaket;
    private DevExpress.XtraEditors.SimpleButton btnNext;
    private System.Windows.Forms.GroupBox grpHinweisLieferschein;
    private System.Windows.Forms.GroupBox grpHinweisPaket;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label lblNN;
    private System.Windows.Forms.PictureBox picNN;
  }
}
