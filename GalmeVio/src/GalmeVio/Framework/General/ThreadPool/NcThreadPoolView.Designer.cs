namespace GalmeVio.Framework.General.ThreadPool
{
    partial class NcThreadPoolView
    {
        /// <summary>
        /// Delegate für das auslösen des TaskBeendenEvent
        /// </summary>
        /// <param name="tmpTaskBeenden"></param>
        internal delegate void NdTaskBeenden(NcTask tmpTaskBeenden);

        /// <summary>
        /// Delegate für des auslösen des TaskGroupBeendenEvent
        /// </summary>
        /// <param name="tmpTaskGroup"></param>
        internal delegate void NdTaskGroupBeenden(NcTaskGroup tmpTaskGroup);

        /// <summary>
        /// Ereignis Definition
        /// </summary>
        internal event NdTaskBeenden TaskBeendenEvent;

        /// <summary>
        /// Ereignis Definition
        /// </summary>
        internal event NdTaskGroupBeenden TaskGroupBeendenEvent;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standardkonstruktor, Instansierung nicht zugelässig
        /// </summary>
        private NcThreadPoolView()
        {
            InitializeComponent();

            this.btnTasksAktuallisieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        }

        /// <summary>
        /// Standardkonstruktor, Instansierung nicht zugelässig
        /// </summary>
        internal NcThreadPoolView(NcThreadPoolModel pModel)
        {
            InitializeComponent();

            this.mModel = pModel;
            this.mModel.TasksGeandertEvent += new NdTasksGeandert(this.ModelTasksGeandertEventHandler);

            WorkItemsAktuallisierenThreadSafe();

            this.btnTasksAktuallisieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcThreadPoolView));
            this.btnTasksAktuallisieren = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnTaskBeenden = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.trvWorkItems = new GalmeVio.Framework.GUI.Steuerelemente.NcTreeView(this.components);
            this.SuspendLayout();
            // 
            // btnTasksAktuallisieren
            // 
            resources.ApplyResources(this.btnTasksAktuallisieren, "btnTasksAktuallisieren");
            this.btnTasksAktuallisieren.EmbeddedHelpIDs = null;
            this.btnTasksAktuallisieren.HelpID = null;
            this.btnTasksAktuallisieren.Name = "btnTasksAktuallisieren";
            this.btnTasksAktuallisieren.UseVisualStyleBackColor = true;
            this.btnTasksAktuallisieren.Click += new System.EventHandler(this.btnTasksAktuallisieren_Click);
            // 
            // btnTaskBeenden
            // 
            resources.ApplyResources(this.btnTaskBeenden, "btnTaskBeenden");
            this.btnTaskBeenden.EmbeddedHelpIDs = null;
            this.btnTaskBeenden.HelpID = null;
            this.btnTaskBeenden.Name = "btnTaskBeenden";
            this.btnTaskBeenden.UseVisualStyleBackColor = true;
            this.btnTaskBeenden.Click += new System.EventHandler(this.btnTaskBeenden_Click);
            // 
            // trvWorkItems
            // 
            resources.ApplyResources(this.trvWorkItems, "trvWorkItems");
            this.trvWorkItems.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.trvWorkItems.EmbeddedHelpIDs = null;
            this.trvWorkItems.HelpID = null;
            this.trvWorkItems.HideSelection = false;
            this.trvWorkItems.Name = "trvWorkItems";
            // 
            // NcThreadPoolView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTasksAktuallisieren);
            this.Controls.Add(this.btnTaskBeenden);
            this.Controls.Add(this.trvWorkItems);
            this.Name = "NcThreadPoolView";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NcThreadPoolView_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private GUI.Steuerelemente.NcTreeView trvWorkItems;
        private GUI.Steuerelemente.NcButton btnTaskBeenden;
        private GUI.Steuerelemente.NcButton btnTasksAktuallisieren;
    }
}
