namespace GalmeVio.Framework.Filter.Vorgaenge.Wizard
{
    partial class NcWizardDataViewItemEinstellungen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcWizardDataViewItemEinstellungen));
            this.SuspendLayout();
            // 
            // NcWizardDataViewItemEinstellungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcWizardDataViewItemEinstellungen";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
