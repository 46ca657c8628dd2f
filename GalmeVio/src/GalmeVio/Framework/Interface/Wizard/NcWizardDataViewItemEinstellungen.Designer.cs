using System.Windows.Forms;
using System.ComponentModel;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Interface.Wizard
{
    /// <summary>
    /// View für den Einstellungen für die Schnittstellen.
    /// </summary>
    partial class NcWizardDataViewItemEinstellungen : NiWizardDataView
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Freigeben, nachdem alle Ressourcen verwendet wurden.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcWizardDataViewItemEinstellungen));
            this.SuspendLayout();
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcWizardDataViewItemEinstellungen";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
