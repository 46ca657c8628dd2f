/*
 * A borderless, centred wait dialog with no taskbar entry, showing an image beside two text lines
 * and the wait cursor on every control; the constructor builds the layout, then replaces both
 * placeholder texts with the caller's strings.
 */
using GalmeVio.Framework.GUI.Steuerelemente;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalmeVio.Framework.GUI
{
  public class NcFortschrittsAnzeige : NcForm
  {
    #region private void InitializeComponent()
    /// <summary>
    /// Diese Methode wird vom Windows Form-Designer zur Initialisierung von Steuerelementen verwendet.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.pnlRahmen = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
      this.lbTextZeile2 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
      this.pbBild = new GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox(this.components);
      this.lbTextZeile1 = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
      this.pnlRahmen.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbBild)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlRahmen
      // 
      this.pnlRahmen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlRahmen.Controls.Add(this.lbTextZeile2);
      this.pnlRahmen.Controls.Add(this.pbBild);
      this.pnlRahmen.Controls.Add(this.lbTextZeile1);
      this.pnlRahmen.EmbeddedHelpIDs = null;
      this.pnlRahmen.HelpID = null;
      this.pnlRahmen.Location = new System.Drawing.Point(3, 3);
      this.pnlRahmen.Name = "pnlRahmen";
      this.pnlRahmen.Size = new System.Drawing.Size(294, 94);
      this.pnlRahmen.TabIndex = 1;
      this.pnlRahmen.UseWaitCursor = true;
      // 
      // lbTextZeile2
      // 
      this.lbTextZeile2.AutoSize = true;
      this.lbTextZeile2.EmbeddedHelpIDs = null;
      this.lbTextZeile2.HelpID = null;
      this.lbTextZeile2.Location = new System.Drawing.Point(107, 52);
      this.lbTextZeile2.Name = "lbTextZeile2";
      this.lbTextZeile2.Size = new System.Drawing.Size(127, 13);
      this.lbTextZeile2.TabIndex = 2;
      this.lbTextZeile2.Text = "< hier steht Text Zeile 2 >";
      this.lbTextZeile2.UseWaitCursor = true;
      // 
      // pbBild
      // 
      this.pbBild.EmbeddedHelpIDs = null;
      this.pbBild.HelpID = null;
      this.pbBild.Image = global::GalmeVio.Framework.Properties.Resources.Update_GIF_72;
      this.pbBild.Location = new System.Drawing.Point(11, 12);
      this.pbBild.Name = "pbBild";
      this.pbBild.Size = new System.Drawing.Size(72, 72);
      this.pbBild.TabIndex = 1;
      this.pbBild.TabStop = false;
      this.pbBild.UseWaitCursor = true;
      // 
      // lbTextZeile1
      // 
      this.lbTextZeile1.AutoSize = true;
      this.lbTextZeile1.EmbeddedHelpIDs = null;
      this.lbTextZeile1.HelpID = null;
      this.lbTextZeile1.Location = new System.Drawing.Point(107, 30);
      this.lbTextZeile1.Name = "lbTextZeile1";
      this.lbTextZeile1.Size = new System.Drawing.Size(127, 13);
      this.lbTextZeile1.TabIndex = 0;
      this.lbTextZeile1.Text = "< hier steht Text Zeile 1 >";
      this.lbTextZeile1.UseWaitCursor = true;
      // 
      // NcFortschrittsAnzeige
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(300, 100);
      this.Controls.Add(this.pnlRahmen);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "NcFortschrittsAnzeige";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Bitte warten...";
      this.UseWaitCursor = true;
      this.pnlRahmen.ResumeLayout(false);
      this.pnlRahmen.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbBild)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region Member Variables

    /// <summary>
    /// Framed panel holding the image and both labels; with FormBorderStyle.None on the form, its
    /// single border is the dialog's only outline.
    /// </summary>
    private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlRahmen;
    // Headertext
    private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTextZeile1;
    private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbTextZeile2;
    // Hintergrundbild
    private GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox pbBild;
    private IContainer components;
    #endregion

    #region Konstruktor/Destruktor
    /// <summary>
    /// Konstruktor des Fortschrittsbalkens.
    /// </summary>
    public NcFortschrittsAnzeige(string pTextZeile1, string pTextZeile2)
    {
      // Must run first, since the labels exist only after this call.
      InitializeComponent();

      // Überschriftstext setzen
      lbTextZeile1.Text = pTextZeile1;
      // Meldungstext setzen
      lbTextZeile2.Text = pTextZeile2;
    }

    /// <summary>
    /// clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is created in InitializeComponent, so it is null only if that call never ran.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
