namespace SPaie
{
    partial class frmFirstlaunch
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmFirstlaunch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 180);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirstlaunch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Starter";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.frmFirstlaunch_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFirstlaunch_FormClosed);
            this.ResumeLayout(false);

        }
    }
}
