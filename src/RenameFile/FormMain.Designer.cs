namespace RenameFile
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.txtDauVao = new System.Windows.Forms.TextBox();
            this.checksubfoder = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonDuongdan = new System.Windows.Forms.Button();
            this.checkBoDau = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtThayThe = new System.Windows.Forms.TextBox();
            this.txtBang = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioCuoi = new System.Windows.Forms.RadioButton();
            this.radioDau = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtKytu = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtThemTu = new System.Windows.Forms.TextBox();
            this.radioVaoCuoi = new System.Windows.Forms.RadioButton();
            this.radioVaoDau = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtDuoi = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checktrim = new System.Windows.Forms.CheckBox();
            this.raPhucHoiKhoangTrang = new System.Windows.Forms.RadioButton();
            this.raBoKhoangTrang = new System.Windows.Forms.RadioButton();
            this.raBoTen = new System.Windows.Forms.RadioButton();
            this.raChuDau = new System.Windows.Forms.RadioButton();
            this.raupper = new System.Windows.Forms.RadioButton();
            this.raVietThuong = new System.Windows.Forms.RadioButton();
            this.raVietHoa = new System.Windows.Forms.RadioButton();
            this.buttonXemThu = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtcatbo = new System.Windows.Forms.TextBox();
            this.btUndo = new System.Windows.Forms.Button();
            this.btreset = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.chkExplorer = new System.Windows.Forms.CheckBox();
            this.btxuat2 = new System.Windows.Forms.Button();
            this.btphongtokq = new System.Windows.Forms.Button();
            this.btrename = new System.Windows.Forms.Button();
            this.btxoachitiet = new System.Windows.Forms.Button();
            this.bttimtrung = new System.Windows.Forms.Button();
            this.btTT = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioBosttCuoi = new System.Windows.Forms.RadioButton();
            this.radioBoStt = new System.Windows.Forms.RadioButton();
            this.radioSttCuoi = new System.Windows.Forms.RadioButton();
            this.radioSttDau = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.bttitleFile = new System.Windows.Forms.Button();
            this.btCheckmd5 = new System.Windows.Forms.Button();
            this.btSosanh = new System.Windows.Forms.Button();
            this.btCopytenfile = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.listBoxTencu = new System.Windows.Forms.ListBox();
            this.listBoxTenmoi = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonrefresh = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDauVao
            // 
            this.txtDauVao.Location = new System.Drawing.Point(6, 14);
            this.txtDauVao.Name = "txtDauVao";
            this.txtDauVao.Size = new System.Drawing.Size(222, 20);
            this.txtDauVao.TabIndex = 0;
            this.txtDauVao.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDauVao_MouseClick);
            this.txtDauVao.TextChanged += new System.EventHandler(this.txtDauVao_TextChanged);
            // 
            // checksubfoder
            // 
            this.checksubfoder.AutoSize = true;
            this.checksubfoder.Location = new System.Drawing.Point(29, 9);
            this.checksubfoder.Name = "checksubfoder";
            this.checksubfoder.Size = new System.Drawing.Size(130, 17);
            this.checksubfoder.TabIndex = 4;
            this.checksubfoder.Text = "Bao gồm thư mục con";
            this.checksubfoder.UseVisualStyleBackColor = true;
            this.checksubfoder.CheckedChanged += new System.EventHandler(this.checksubfoder_CheckedChanged);
            // 
            // buttonDuongdan
            // 
            this.buttonDuongdan.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
            this.buttonDuongdan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDuongdan.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.buttonDuongdan.Location = new System.Drawing.Point(234, 8);
            this.buttonDuongdan.Name = "buttonDuongdan";
            this.buttonDuongdan.Size = new System.Drawing.Size(107, 31);
            this.buttonDuongdan.TabIndex = 6;
            this.buttonDuongdan.Text = "&Chọn đường dẫn";
            this.buttonDuongdan.UseVisualStyleBackColor = true;
            this.buttonDuongdan.Click += new System.EventHandler(this.buttonDuongdan_Click);
            this.buttonDuongdan.MouseLeave += new System.EventHandler(this.buttonDuongdan_MouseLeave);
            this.buttonDuongdan.MouseHover += new System.EventHandler(this.buttonDuongdan_MouseHover);
            // 
            // checkBoDau
            // 
            this.checkBoDau.AutoSize = true;
            this.checkBoDau.Location = new System.Drawing.Point(195, 9);
            this.checkBoDau.Name = "checkBoDau";
            this.checkBoDau.Size = new System.Drawing.Size(82, 17);
            this.checkBoDau.TabIndex = 8;
            this.checkBoDau.Text = "&Loại bỏ dấu";
            this.checkBoDau.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Thay thế ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Bằng";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(295, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "kí tự";
            // 
            // txtThayThe
            // 
            this.txtThayThe.Location = new System.Drawing.Point(63, 11);
            this.txtThayThe.Name = "txtThayThe";
            this.txtThayThe.Size = new System.Drawing.Size(108, 20);
            this.txtThayThe.TabIndex = 13;
            // 
            // txtBang
            // 
            this.txtBang.Location = new System.Drawing.Point(207, 12);
            this.txtBang.Name = "txtBang";
            this.txtBang.Size = new System.Drawing.Size(112, 20);
            this.txtBang.TabIndex = 14;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioCuoi);
            this.groupBox1.Controls.Add(this.radioDau);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox1.Location = new System.Drawing.Point(63, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(108, 55);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // radioCuoi
            // 
            this.radioCuoi.AutoSize = true;
            this.radioCuoi.Location = new System.Drawing.Point(13, 33);
            this.radioCuoi.Name = "radioCuoi";
            this.radioCuoi.Size = new System.Drawing.Size(46, 17);
            this.radioCuoi.TabIndex = 0;
            this.radioCuoi.TabStop = true;
            this.radioCuoi.Text = "Cuối";
            this.radioCuoi.UseVisualStyleBackColor = true;
            // 
            // radioDau
            // 
            this.radioDau.AutoSize = true;
            this.radioDau.Location = new System.Drawing.Point(14, 10);
            this.radioDau.Name = "radioDau";
            this.radioDau.Size = new System.Drawing.Size(45, 17);
            this.radioDau.TabIndex = 0;
            this.radioDau.TabStop = true;
            this.radioDau.Text = "Đầu";
            this.radioDau.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Cắt từ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(177, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Lấy";
            // 
            // txtKytu
            // 
            this.txtKytu.Location = new System.Drawing.Point(207, 26);
            this.txtKytu.Name = "txtKytu";
            this.txtKytu.Size = new System.Drawing.Size(82, 20);
            this.txtKytu.TabIndex = 17;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtKytu);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(6, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 52);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtBang);
            this.groupBox3.Controls.Add(this.txtThayThe);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(6, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 34);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(6, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Thêm từ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtThemTu);
            this.groupBox4.Controls.Add(this.radioVaoCuoi);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.radioVaoDau);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(6, 127);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(326, 58);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            // 
            // txtThemTu
            // 
            this.txtThemTu.Location = new System.Drawing.Point(63, 19);
            this.txtThemTu.Name = "txtThemTu";
            this.txtThemTu.Size = new System.Drawing.Size(121, 20);
            this.txtThemTu.TabIndex = 23;
            // 
            // radioVaoCuoi
            // 
            this.radioVaoCuoi.AutoSize = true;
            this.radioVaoCuoi.Location = new System.Drawing.Point(200, 35);
            this.radioVaoCuoi.Name = "radioVaoCuoi";
            this.radioVaoCuoi.Size = new System.Drawing.Size(67, 17);
            this.radioVaoCuoi.TabIndex = 1;
            this.radioVaoCuoi.TabStop = true;
            this.radioVaoCuoi.Text = "Vào cuối";
            this.radioVaoCuoi.UseVisualStyleBackColor = true;
            // 
            // radioVaoDau
            // 
            this.radioVaoDau.AutoSize = true;
            this.radioVaoDau.Location = new System.Drawing.Point(200, 12);
            this.radioVaoDau.Name = "radioVaoDau";
            this.radioVaoDau.Size = new System.Drawing.Size(66, 17);
            this.radioVaoDau.TabIndex = 0;
            this.radioVaoDau.TabStop = true;
            this.radioVaoDau.Text = "Vào đầu";
            this.radioVaoDau.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtDuoi);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.checktrim);
            this.groupBox5.Controls.Add(this.raPhucHoiKhoangTrang);
            this.groupBox5.Controls.Add(this.raBoKhoangTrang);
            this.groupBox5.Controls.Add(this.raBoTen);
            this.groupBox5.Controls.Add(this.raChuDau);
            this.groupBox5.Controls.Add(this.raupper);
            this.groupBox5.Controls.Add(this.raVietThuong);
            this.groupBox5.Controls.Add(this.raVietHoa);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.groupBox5.Location = new System.Drawing.Point(2, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 180);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            // 
            // txtDuoi
            // 
            this.txtDuoi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDuoi.Location = new System.Drawing.Point(161, 140);
            this.txtDuoi.Name = "txtDuoi";
            this.txtDuoi.Size = new System.Drawing.Size(100, 20);
            this.txtDuoi.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(31, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Đổi đuôi thành";
            // 
            // checktrim
            // 
            this.checktrim.AutoSize = true;
            this.checktrim.Checked = true;
            this.checktrim.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checktrim.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checktrim.Location = new System.Drawing.Point(164, 113);
            this.checktrim.Name = "checktrim";
            this.checktrim.Size = new System.Drawing.Size(174, 17);
            this.checktrim.TabIndex = 34;
            this.checktrim.Text = "Bỏ khoảng trắng ở đầu và cuối";
            this.checktrim.UseVisualStyleBackColor = true;
            // 
            // raPhucHoiKhoangTrang
            // 
            this.raPhucHoiKhoangTrang.AutoSize = true;
            this.raPhucHoiKhoangTrang.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raPhucHoiKhoangTrang.Location = new System.Drawing.Point(13, 112);
            this.raPhucHoiKhoangTrang.Name = "raPhucHoiKhoangTrang";
            this.raPhucHoiKhoangTrang.Size = new System.Drawing.Size(140, 17);
            this.raPhucHoiKhoangTrang.TabIndex = 33;
            this.raPhucHoiKhoangTrang.TabStop = true;
            this.raPhucHoiKhoangTrang.Text = "Phục Hồi Khoảng Trắng";
            this.raPhucHoiKhoangTrang.UseVisualStyleBackColor = true;
            // 
            // raBoKhoangTrang
            // 
            this.raBoKhoangTrang.AutoSize = true;
            this.raBoKhoangTrang.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raBoKhoangTrang.Location = new System.Drawing.Point(13, 82);
            this.raBoKhoangTrang.Name = "raBoKhoangTrang";
            this.raBoKhoangTrang.Size = new System.Drawing.Size(123, 17);
            this.raBoKhoangTrang.TabIndex = 32;
            this.raBoKhoangTrang.TabStop = true;
            this.raBoKhoangTrang.Text = "LoạiBỏKhoảngTrắng";
            this.raBoKhoangTrang.UseVisualStyleBackColor = true;
            // 
            // raBoTen
            // 
            this.raBoTen.AutoSize = true;
            this.raBoTen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raBoTen.Location = new System.Drawing.Point(164, 82);
            this.raBoTen.Name = "raBoTen";
            this.raBoTen.Size = new System.Drawing.Size(174, 17);
            this.raBoTen.TabIndex = 4;
            this.raBoTen.TabStop = true;
            this.raBoTen.Text = "Bỏ toàn bộ tên cũ thay bằng số";
            this.raBoTen.UseVisualStyleBackColor = true;
            // 
            // raChuDau
            // 
            this.raChuDau.AutoSize = true;
            this.raChuDau.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raChuDau.Location = new System.Drawing.Point(164, 54);
            this.raChuDau.Name = "raChuDau";
            this.raChuDau.Size = new System.Drawing.Size(161, 17);
            this.raChuDau.TabIndex = 3;
            this.raChuDau.TabStop = true;
            this.raChuDau.Text = "Chỉ viết hoa chữ cái đầu tiên";
            this.raChuDau.UseVisualStyleBackColor = true;
            // 
            // raupper
            // 
            this.raupper.AutoSize = true;
            this.raupper.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raupper.Location = new System.Drawing.Point(166, 27);
            this.raupper.Name = "raupper";
            this.raupper.Size = new System.Drawing.Size(126, 17);
            this.raupper.TabIndex = 2;
            this.raupper.TabStop = true;
            this.raupper.Text = "VIẾT HOA TOÀN BỘ";
            this.raupper.UseVisualStyleBackColor = true;
            // 
            // raVietThuong
            // 
            this.raVietThuong.AutoSize = true;
            this.raVietThuong.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raVietThuong.Location = new System.Drawing.Point(13, 54);
            this.raVietThuong.Name = "raVietThuong";
            this.raVietThuong.Size = new System.Drawing.Size(117, 17);
            this.raVietThuong.TabIndex = 1;
            this.raVietThuong.TabStop = true;
            this.raVietThuong.Text = "viết thường toàn bộ";
            this.raVietThuong.UseVisualStyleBackColor = true;
            // 
            // raVietHoa
            // 
            this.raVietHoa.AutoSize = true;
            this.raVietHoa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.raVietHoa.Location = new System.Drawing.Point(13, 27);
            this.raVietHoa.Name = "raVietHoa";
            this.raVietHoa.Size = new System.Drawing.Size(111, 17);
            this.raVietHoa.TabIndex = 0;
            this.raVietHoa.TabStop = true;
            this.raVietHoa.Text = "&Viết Hoa Chữ Đầu";
            this.raVietHoa.UseVisualStyleBackColor = true;
            // 
            // buttonXemThu
            // 
            this.buttonXemThu.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
            this.buttonXemThu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonXemThu.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.buttonXemThu.Location = new System.Drawing.Point(104, 56);
            this.buttonXemThu.Name = "buttonXemThu";
            this.buttonXemThu.Size = new System.Drawing.Size(85, 33);
            this.buttonXemThu.TabIndex = 25;
            this.buttonXemThu.Text = "&Xem thử trước";
            this.buttonXemThu.UseVisualStyleBackColor = true;
            this.buttonXemThu.Click += new System.EventHandler(this.buttonXemThu_Click);
            this.buttonXemThu.MouseLeave += new System.EventHandler(this.buttonXemThu_MouseLeave);
            this.buttonXemThu.MouseHover += new System.EventHandler(this.buttonXemThu_MouseHover);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.txtcatbo);
            this.groupBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox6.Location = new System.Drawing.Point(6, 88);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(326, 38);
            this.groupBox6.TabIndex = 26;
            this.groupBox6.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(177, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Cắt bỏ phần sau bắt đầu bằng kí tự";
            // 
            // txtcatbo
            // 
            this.txtcatbo.Location = new System.Drawing.Point(207, 16);
            this.txtcatbo.Name = "txtcatbo";
            this.txtcatbo.Size = new System.Drawing.Size(82, 20);
            this.txtcatbo.TabIndex = 0;
            // 
            // btUndo
            // 
            this.btUndo.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
            this.btUndo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUndo.ForeColor = System.Drawing.Color.White;
            this.btUndo.Location = new System.Drawing.Point(28, 27);
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new System.Drawing.Size(75, 33);
            this.btUndo.TabIndex = 27;
            this.btUndo.Text = "&Undo";
            this.btUndo.UseVisualStyleBackColor = true;
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            this.btUndo.MouseLeave += new System.EventHandler(this.btUndo_MouseLeave);
            this.btUndo.MouseHover += new System.EventHandler(this.btUndo_MouseHover);
            // 
            // btreset
            // 
            this.btreset.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
            this.btreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btreset.ForeColor = System.Drawing.Color.White;
            this.btreset.Location = new System.Drawing.Point(104, 26);
            this.btreset.Name = "btreset";
            this.btreset.Size = new System.Drawing.Size(85, 32);
            this.btreset.TabIndex = 28;
            this.btreset.Text = "R&eset form";
            this.btreset.UseVisualStyleBackColor = true;
            this.btreset.Click += new System.EventHandler(this.btreset_Click);
            this.btreset.MouseLeave += new System.EventHandler(this.btreset_MouseLeave);
            this.btreset.MouseHover += new System.EventHandler(this.btreset_MouseHover);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonDuongdan);
            this.groupBox7.Controls.Add(this.txtDauVao);
            this.groupBox7.Location = new System.Drawing.Point(3, 42);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(347, 39);
            this.groupBox7.TabIndex = 30;
            this.groupBox7.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(243, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(289, 33);
            this.label8.TabIndex = 31;
            this.label8.Text = "Phần mềm Rename";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox6);
            this.groupBox8.Controls.Add(this.groupBox4);
            this.groupBox8.Controls.Add(this.groupBox2);
            this.groupBox8.Controls.Add(this.groupBox3);
            this.groupBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.groupBox8.Location = new System.Drawing.Point(2, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(340, 189);
            this.groupBox8.TabIndex = 32;
            this.groupBox8.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkLog);
            this.groupBox9.Controls.Add(this.chkExplorer);
            this.groupBox9.Controls.Add(this.btxuat2);
            this.groupBox9.Controls.Add(this.btphongtokq);
            this.groupBox9.Controls.Add(this.btreset);
            this.groupBox9.Controls.Add(this.checkBoDau);
            this.groupBox9.Controls.Add(this.btUndo);
            this.groupBox9.Controls.Add(this.buttonXemThu);
            this.groupBox9.Controls.Add(this.checksubfoder);
            this.groupBox9.Controls.Add(this.btrename);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.groupBox9.Location = new System.Drawing.Point(3, 306);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(347, 116);
            this.groupBox9.TabIndex = 30;
            this.groupBox9.TabStop = false;
            // 
            // chkLog
            // 
            this.chkLog.AutoSize = true;
            this.chkLog.Checked = true;
            this.chkLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLog.Location = new System.Drawing.Point(197, 93);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new System.Drawing.Size(90, 17);
            this.chkLog.TabIndex = 41;
            this.chkLog.Text = "Lưu lại log file";
            this.chkLog.UseVisualStyleBackColor = true;
            // 
            // chkExplorer
            // 
            this.chkExplorer.AutoSize = true;
            this.chkExplorer.Checked = true;
            this.chkExplorer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExplorer.Location = new System.Drawing.Point(28, 94);
            this.chkExplorer.Name = "chkExplorer";
            this.chkExplorer.Size = new System.Drawing.Size(141, 17);
            this.chkExplorer.TabIndex = 40;
            this.chkExplorer.Text = "Mở thư mục khi kết thúc";
            this.chkExplorer.UseVisualStyleBackColor = true;
            // 
            // btxuat2
            // 
            this.btxuat2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btxuat2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btxuat2.Location = new System.Drawing.Point(195, 62);
            this.btxuat2.Name = "btxuat2";
            this.btxuat2.Size = new System.Drawing.Size(111, 26);
            this.btxuat2.TabIndex = 39;
            this.btxuat2.Text = "Xuấ&t kết quả ra txt";
            this.btxuat2.UseVisualStyleBackColor = true;
            this.btxuat2.Click += new System.EventHandler(this.btXuat_Click);
            // 
            // btphongtokq
            // 
            this.btphongtokq.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
            this.btphongtokq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btphongtokq.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btphongtokq.Location = new System.Drawing.Point(195, 28);
            this.btphongtokq.Name = "btphongtokq";
            this.btphongtokq.Size = new System.Drawing.Size(111, 32);
            this.btphongtokq.TabIndex = 30;
            this.btphongtokq.Text = "P&hóng to kết quả";
            this.btphongtokq.UseVisualStyleBackColor = true;
            this.btphongtokq.Click += new System.EventHandler(this.btphongtokq_Click);
            this.btphongtokq.MouseLeave += new System.EventHandler(this.btphongtokq_MouseLeave);
            this.btphongtokq.MouseHover += new System.EventHandler(this.btphongtokq_MouseHover);
            // 
            // btrename
            // 
            this.btrename.AllowDrop = true;
            this.btrename.AutoSize = true;
            this.btrename.BackgroundImage = global::RenameFile.Properties.Resources.Nav_unlock_down;
            this.btrename.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btrename.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btrename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btrename.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btrename.Location = new System.Drawing.Point(28, 57);
            this.btrename.Name = "btrename";
            this.btrename.Size = new System.Drawing.Size(75, 31);
            this.btrename.TabIndex = 2;
            this.btrename.Text = "&Rename !";
            this.btrename.UseCompatibleTextRendering = true;
            this.btrename.UseVisualStyleBackColor = true;
            this.btrename.Click += new System.EventHandler(this.rename_Click);
            this.btrename.MouseLeave += new System.EventHandler(this.rename_MouseLeave);
            this.btrename.MouseHover += new System.EventHandler(this.rename_MouseHover);
            // 
            // btxoachitiet
            // 
            this.btxoachitiet.Location = new System.Drawing.Point(24, 13);
            this.btxoachitiet.Name = "btxoachitiet";
            this.btxoachitiet.Size = new System.Drawing.Size(149, 23);
            this.btxoachitiet.TabIndex = 34;
            this.btxoachitiet.Text = "X&óa chi tiết";
            this.btxoachitiet.UseVisualStyleBackColor = true;
            this.btxoachitiet.Click += new System.EventHandler(this.btxoachitiet_Click);
            // 
            // bttimtrung
            // 
            this.bttimtrung.Location = new System.Drawing.Point(25, 161);
            this.bttimtrung.Name = "bttimtrung";
            this.bttimtrung.Size = new System.Drawing.Size(149, 23);
            this.bttimtrung.TabIndex = 33;
            this.bttimtrung.Text = "Tìm file trùng";
            this.bttimtrung.UseVisualStyleBackColor = true;
            this.bttimtrung.Click += new System.EventHandler(this.bttimfiletrung_Click);
            // 
            // btTT
            // 
            this.btTT.BackgroundImage = global::RenameFile.Properties.Resources.index;
            this.btTT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTT.Location = new System.Drawing.Point(543, 5);
            this.btTT.Name = "btTT";
            this.btTT.Size = new System.Drawing.Size(37, 34);
            this.btTT.TabIndex = 31;
            this.btTT.UseVisualStyleBackColor = true;
            this.btTT.Click += new System.EventHandler(this.btTT_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 86);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(348, 218);
            this.tabControl1.TabIndex = 35;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(340, 192);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Rename cơ bản";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(340, 192);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Rename nâng cao";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.bttitleFile);
            this.tabPage3.Controls.Add(this.btCheckmd5);
            this.tabPage3.Controls.Add(this.btSosanh);
            this.tabPage3.Controls.Add(this.btCopytenfile);
            this.tabPage3.Controls.Add(this.bttimtrung);
            this.tabPage3.Controls.Add(this.btxoachitiet);
            this.tabPage3.ForeColor = System.Drawing.Color.Black;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(340, 192);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Các chức năng khác";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioBosttCuoi);
            this.groupBox10.Controls.Add(this.radioBoStt);
            this.groupBox10.Controls.Add(this.radioSttCuoi);
            this.groupBox10.Controls.Add(this.radioSttDau);
            this.groupBox10.Controls.Add(this.radioButton1);
            this.groupBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox10.Location = new System.Drawing.Point(181, 13);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(156, 128);
            this.groupBox10.TabIndex = 40;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Đánh số thứ tự";
            // 
            // radioBosttCuoi
            // 
            this.radioBosttCuoi.AutoSize = true;
            this.radioBosttCuoi.Location = new System.Drawing.Point(10, 111);
            this.radioBosttCuoi.Name = "radioBosttCuoi";
            this.radioBosttCuoi.Size = new System.Drawing.Size(139, 17);
            this.radioBosttCuoi.TabIndex = 1;
            this.radioBosttCuoi.TabStop = true;
            this.radioBosttCuoi.Text = "Bỏ toàn bộ stt ở cuối file";
            this.radioBosttCuoi.UseVisualStyleBackColor = true;
            // 
            // radioBoStt
            // 
            this.radioBoStt.AutoSize = true;
            this.radioBoStt.Location = new System.Drawing.Point(10, 90);
            this.radioBoStt.Name = "radioBoStt";
            this.radioBoStt.Size = new System.Drawing.Size(138, 17);
            this.radioBoStt.TabIndex = 1;
            this.radioBoStt.TabStop = true;
            this.radioBoStt.Text = "Bỏ toàn bộ stt ở đầu file";
            this.radioBoStt.UseVisualStyleBackColor = true;
            // 
            // radioSttCuoi
            // 
            this.radioSttCuoi.AutoSize = true;
            this.radioSttCuoi.Location = new System.Drawing.Point(10, 66);
            this.radioSttCuoi.Name = "radioSttCuoi";
            this.radioSttCuoi.Size = new System.Drawing.Size(72, 17);
            this.radioSttCuoi.TabIndex = 0;
            this.radioSttCuoi.TabStop = true;
            this.radioSttCuoi.Text = "Ở cuối file";
            this.radioSttCuoi.UseVisualStyleBackColor = true;
            // 
            // radioSttDau
            // 
            this.radioSttDau.AutoSize = true;
            this.radioSttDau.Location = new System.Drawing.Point(10, 42);
            this.radioSttDau.Name = "radioSttDau";
            this.radioSttDau.Size = new System.Drawing.Size(71, 17);
            this.radioSttDau.TabIndex = 0;
            this.radioSttDau.TabStop = true;
            this.radioSttDau.Text = "Ở đầu file";
            this.radioSttDau.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Không ";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // bttitleFile
            // 
            this.bttitleFile.Location = new System.Drawing.Point(25, 71);
            this.bttitleFile.Name = "bttitleFile";
            this.bttitleFile.Size = new System.Drawing.Size(150, 23);
            this.bttitleFile.TabIndex = 39;
            this.bttitleFile.Text = "Copy tên title sang tên file";
            this.bttitleFile.UseVisualStyleBackColor = true;
            this.bttitleFile.Click += new System.EventHandler(this.bttitleFile_Click);
            // 
            // btCheckmd5
            // 
            this.btCheckmd5.Location = new System.Drawing.Point(25, 104);
            this.btCheckmd5.Name = "btCheckmd5";
            this.btCheckmd5.Size = new System.Drawing.Size(150, 23);
            this.btCheckmd5.TabIndex = 37;
            this.btCheckmd5.Text = "Check mã MD5 hàng loạt";
            this.btCheckmd5.UseVisualStyleBackColor = true;
            this.btCheckmd5.Click += new System.EventHandler(this.btCheckmd5_Click);
            // 
            // btSosanh
            // 
            this.btSosanh.Location = new System.Drawing.Point(25, 133);
            this.btSosanh.Name = "btSosanh";
            this.btSosanh.Size = new System.Drawing.Size(150, 23);
            this.btSosanh.TabIndex = 37;
            this.btSosanh.Text = "So sánh 2 thư mục";
            this.btSosanh.UseVisualStyleBackColor = true;
            this.btSosanh.Click += new System.EventHandler(this.btSosanh_Click);
            // 
            // btCopytenfile
            // 
            this.btCopytenfile.Location = new System.Drawing.Point(24, 42);
            this.btCopytenfile.Name = "btCopytenfile";
            this.btCopytenfile.Size = new System.Drawing.Size(150, 23);
            this.btCopytenfile.TabIndex = 35;
            this.btCopytenfile.Text = "Copy tên file vào title";
            this.btCopytenfile.UseVisualStyleBackColor = true;
            this.btCopytenfile.Click += new System.EventHandler(this.btCopytenfile_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(357, 50);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(493, 18);
            this.progressBar1.TabIndex = 37;
            // 
            // listBoxTencu
            // 
            this.listBoxTencu.FormattingEnabled = true;
            this.listBoxTencu.Location = new System.Drawing.Point(357, 106);
            this.listBoxTencu.Name = "listBoxTencu";
            this.listBoxTencu.Size = new System.Drawing.Size(242, 316);
            this.listBoxTencu.TabIndex = 38;
            this.listBoxTencu.SelectedIndexChanged += new System.EventHandler(this.listBoxTencu_SelectedIndexChanged);
            // 
            // listBoxTenmoi
            // 
            this.listBoxTenmoi.FormattingEnabled = true;
            this.listBoxTenmoi.Location = new System.Drawing.Point(605, 106);
            this.listBoxTenmoi.Name = "listBoxTenmoi";
            this.listBoxTenmoi.Size = new System.Drawing.Size(245, 316);
            this.listBoxTenmoi.TabIndex = 38;
            this.listBoxTenmoi.SelectedIndexChanged += new System.EventHandler(this.listBoxTenmoi_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(357, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 39;
            this.label10.Text = "Tên cũ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(602, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 39;
            this.label11.Text = "Tên mới";
            // 
            // buttonrefresh
            // 
            this.buttonrefresh.Location = new System.Drawing.Point(416, 81);
            this.buttonrefresh.Name = "buttonrefresh";
            this.buttonrefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonrefresh.TabIndex = 40;
            this.buttonrefresh.Text = "Rre&fresh";
            this.buttonrefresh.UseVisualStyleBackColor = true;
            this.buttonrefresh.Click += new System.EventHandler(this.buttonrefresh_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(586, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(132, 13);
            this.linkLabel1.TabIndex = 41;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Phiên bản mới từ VN-zoom";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(586, 26);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(102, 13);
            this.linkLabel2.TabIndex = 42;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Phiên bản mới từ FB";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(852, 426);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.buttonrefresh);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.listBoxTenmoi);
            this.Controls.Add(this.listBoxTencu);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btTT);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(868, 465);
            this.MinimumSize = new System.Drawing.Size(868, 465);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tác giả: Trần Văn Mẫu, yahoo: tacgia_mau";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
