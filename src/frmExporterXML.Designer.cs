namespace SPaie
{
    partial class frmExporterXML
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
            this.btnExporterDemo = new System.Windows.Forms.Button();
            this.btnExporterInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnExporterDemo
            // 
            this.btnExporterDemo.Location = new System.Drawing.Point(206, 24);
            this.btnExporterDemo.Name = "btnExporterDemo";
            this.btnExporterDemo.Size = new System.Drawing.Size(147, 23);
            this.btnExporterDemo.TabIndex = 0;
            this.btnExporterDemo.Text = "Exporter Demo";
            this.btnExporterDemo.UseVisualStyleBackColor = true;
            this.btnExporterDemo.Click += new System.EventHandler(this.btnExporterDemo_Click);
            // 
            // btnExporterInfo
            // 
            this.btnExporterInfo.Location = new System.Drawing.Point(206, 53);
            this.btnExporterInfo.Name = "btnExporterInfo";
            this.btnExporterInfo.Size = new System.Drawing.Size(147, 23);
            this.btnExporterInfo.TabIndex = 0;
            this.btnExporterInfo.Text = "Exporter Info";
            this.btnExporterInfo.UseVisualStyleBackColor = true;
            this.btnExporterInfo.Click += new System.EventHandler(this.btnExporterInfo_Click);
            // 
            // frmExporterXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 123);
            this.Controls.Add(this.btnExporterInfo);
            this.Controls.Add(this.btnExporterDemo);
            this.Name = "frmExporterXML";
            this.Text = "Exporter XML";
            this.Load += new System.EventHandler(this.frmExporterXML_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExporterXML_FormClosed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnExporterDemo;
        private System.Windows.Forms.Button btnExporterInfo;
    }
}
