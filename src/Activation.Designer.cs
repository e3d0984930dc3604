namespace SPaie
{
    partial class Activation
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
            // Activation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "Activation";
            this.Text = "Activation";
            this.Leave += new System.EventHandler(this.Activation_Leave);
            this.Load += new System.EventHandler(this.Activation_Load);
            this.ResumeLayout(false);
        }
    }
}
