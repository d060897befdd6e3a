namespace RenameFile
{
    partial class frmKetQua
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
            this.listBoxKetQua = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBoxKetQua
            // 
            this.listBoxKetQua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxKetQua.FormattingEnabled = true;
            this.listBoxKetQua.HorizontalScrollbar = true;
            this.listBoxKetQua.Location = new System.Drawing.Point(0, 0);
            this.listBoxKetQua.Name = "listBoxKetQua";
            this.listBoxKetQua.Size = new System.Drawing.Size(784, 561);
            this.listBoxKetQua.TabIndex = 0;
            // 
            // frmKetQua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.listBoxKetQua);
            this.Name = "frmKetQua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kết quả";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxKetQua;
    }
}
