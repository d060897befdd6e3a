namespace RenameFile
{
    partial class TacGia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTen = new System.Windows.Forms.Label();
            this.labelYahoo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTen
            // 
            this.labelTen.Location = new System.Drawing.Point(12, 15);
            this.labelTen.Name = "labelTen";
            this.labelTen.Size = new System.Drawing.Size(260, 20);
            this.labelTen.TabIndex = 0;
            this.labelTen.Text = "Tác giả: Trần Văn Mẫu";
            // 
            // labelYahoo
            // 
            this.labelYahoo.Location = new System.Drawing.Point(12, 40);
            this.labelYahoo.Name = "labelYahoo";
            this.labelYahoo.Size = new System.Drawing.Size(260, 20);
            this.labelYahoo.TabIndex = 1;
            this.labelYahoo.Text = "Yahoo: tacgia_mau";
            // 
            // TacGia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 72);
            this.Controls.Add(this.labelYahoo);
            this.Controls.Add(this.labelTen);
            this.MaximizeBox = false;
            this.Name = "TacGia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin tác giả";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTen;
        private System.Windows.Forms.Label labelYahoo;
    }
}
