namespace GalmeVio.Framework.Apps
{
	partial class NcAppManagerMarktplatzHost
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Integration.ElementHost elementHost;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcAppManagerMarktplatzHost));
			this.elementHost = new System.Windows.Forms.Integration.ElementHost();
			this.SuspendLayout();
			// 
			// elementHost
			// 
			resources.ApplyResources(this.elementHost, "elementHost");
			this.elementHost.Name = "elementHost";
			this.elementHost.Child = null;
			// 
			// NcAppManagerMarktplatzHost
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.elementHost);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "NcAppManagerMarktplatzHost";
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NcAppManagerMarktplatzHost_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
