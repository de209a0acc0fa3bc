namespace 三原色分解
{
    partial class 三原色分解
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here unless
            // non-visual components are added later.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(三原色分解));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像処理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.グレースケールにToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.白黒にToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.三原色と黒にToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.画像処理ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(665, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.開くToolStripMenuItem.Text = "開く";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Enabled = false;
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 画像処理ToolStripMenuItem
            // 
            this.画像処理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.グレースケールにToolStripMenuItem,
            this.白黒にToolStripMenuItem,
            this.三原色と黒にToolStripMenuItem});
            this.画像処理ToolStripMenuItem.Enabled = false;
            this.画像処理ToolStripMenuItem.Name = "画像処理ToolStripMenuItem";
            this.画像処理ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.画像処理ToolStripMenuItem.Text = "画像処理";
            // 
            // グレースケールにToolStripMenuItem
            // 
            this.グレースケールにToolStripMenuItem.Enabled = false;
            this.グレースケールにToolStripMenuItem.Name = "グレースケールにToolStripMenuItem";
            this.グレースケールにToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.グレースケールにToolStripMenuItem.Text = "グレースケール化";
            this.グレースケールにToolStripMenuItem.Click += new System.EventHandler(this.グレースケールにToolStripMenuItem_Click);
            // 
            // 白黒にToolStripMenuItem
            // 
            this.白黒にToolStripMenuItem.Enabled = false;
            this.白黒にToolStripMenuItem.Name = "白黒にToolStripMenuItem";
            this.白黒にToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.白黒にToolStripMenuItem.Text = "白黒に";
            this.白黒にToolStripMenuItem.Click += new System.EventHandler(this.白黒にToolStripMenuItem_Click);
            // 
            // 三原色と黒にToolStripMenuItem
            // 
            this.三原色と黒にToolStripMenuItem.Enabled = false;
            this.三原色と黒にToolStripMenuItem.Name = "三原色と黒にToolStripMenuItem";
            this.三原色と黒にToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.三原色と黒にToolStripMenuItem.Text = "３ビットに（8色に）";
            this.三原色と黒にToolStripMenuItem.Click += new System.EventHandler(this.三原色と黒にToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(640, 480);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "jpegファイル|*.jpeg;*.jpg";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "bmp";
            this.saveFileDialog1.Filter = "ビットマップファイル|*.bmp";
            // 
            // 三原色分解
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 517);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "三原色分解";
            this.Text = "高精度減色";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 画像処理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem グレースケールにToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 白黒にToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 三原色と黒にToolStripMenuItem;
        /// <summary>
        /// Zoom only scales the display to the 640x480 box. The filters and Save always work on the
        /// full-resolution bitmap.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
