/*
 * Renames the files in a chosen folder, and the names of its subfolders, from a Windows Forms
 * window. LoaiBoDau walks the folder and passes each name, without its extension, through
 * biendoichuoi. That method is a fixed chain of steps driven by the form's check boxes, radio
 * buttons and text fields. Each change is written to the thongBao list, and a preview sets
 * _xemTruoc so the same walk only lists changes without moving anything. Each run records the old
 * and new file paths in two parallel arrays, which Undo uses to move top-level files back.
 * Toggling the advanced panel moves the lower controls, and hiding it resets the options.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using RenameFile;

    /// <summary>
    /// The form keeps state between clicks: the preview flag, the rename record read by Undo, and
    /// the counter used for numbering.
    /// </summary>
    public class FormMain : Form
    {
        private TextBox txtDauVao;
        private Button rename;
        private CheckBox checksubfoder;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button buttonDuongdan;
        private CheckBox checkBoDau;
        private Label label1;
        private Label label2;
        private Label label4;
        private TextBox txtThayThe;
        private TextBox txtBang;
        private GroupBox groupBox1;
        private RadioButton radioCuoi;
        private RadioButton radioDau;
        private Label label3;
        private Label label5;
        private TextBox txtKytu;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label6;
        private GroupBox groupBox4;
        private TextBox txtThemTu;
        private RadioButton radioVaoCuoi;
        private RadioButton radioVaoDau;
        private GroupBox groupBox5;
        private RadioButton raBoTen;
        private RadioButton raChuDau;
        private RadioButton raupper;
        private RadioButton raVietThuong;
        private RadioButton raVietHoa;
        /// <summary>
        /// The log of every rename, preview line and caught exception; the same instance is handed
        /// to frmKetQua.
        /// </summary>
        public ListBox thongBao;
        private Button buttonXemThu;
        private GroupBox groupBox6;
        private Label label7;
        private TextBox txtcatbo;
        private Button btUndo;
        private Button btreset;
        private CheckBox checkNangcao;
        private GroupBox groupBox7;
        private RadioButton raBoKhoangTrang;
        private RadioButton raPhucHoiKhoangTrang;
        private Label label8;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private Button button1;
        private CheckBox checktrim;
        private Button button2;

        /// <summary>
        /// While true, LoaiBoDau computes and lists new names but calls neither File.Move nor
        /// Directory.Move; only buttonXemThu_Click sets it and clears it.
        /// </summary>
        public bool _xemTruoc = false;

        /// <summary>
        /// copyFile[k] holds a file's original full path and copyFileMoi[k] the path it was given,
        /// so both arrays must always grow together to keep indexes paired.
        /// </summary>
        private string[] copyFile = new string[5000];
        private string[] copyFileMoi = new string[5000];
        /// <summary>
        /// Next free slot in the two record arrays; recording happens before the preview check, so
        /// a preview also appends entries.
        /// </summary>
        private int demFile = 0;
        /// <summary>
        /// Index of the current file in the record, found by Undo.
        /// </summary>
        private int demFile2 = 0;
        /// <summary>
        /// Counter for numbering: biendoichuoi turns a name into i+1 when raBoTen is checked, and
        /// LoaiBoDau also appends it to a folder's intermediate name.
        /// </summary>
        private int i = 0;
        private IContainer components = null;

        public FormMain()
        {
            this.InitializeComponent();
        }

        // Tùy biến giao diện nâng cao
        public void TuyBienGiaoDien()
        {
            // Checked shows the advanced panel (groupBox8) and pushes groupBox9 and the log down
            // below it; unchecked moves them up into its place and shrinks the window from 608 to
            // 428 high.
            if (this.checkNangcao.Checked)
            {
                // Hiện GroupBox ControlAdvance 
                this.groupBox8.Show();
                this.groupBox9.Location = new Point(3, 374);
                this.groupBox9.Size = new Size(347, 85);
                this.thongBao.Location = new Point(3, 461);
                this.thongBao.Size = new Size(347, 147);
                this.AutoScaleDimensions = new SizeF(6f, 13f);
                this.ClientSize = new Size(358, 608);
            }
            else
            {
                // Resetting before hiding clears every advanced option, so settings the user can
                // no longer see stop changing names.
                this.reset();
                this.groupBox8.Hide();
                this.groupBox9.Location = new Point(3, 189);
                this.groupBox9.Size = new Size(347, 85);
                this.thongBao.Location = new Point(3, 276);
                this.thongBao.Size = new Size(347, 147);
                // Tự động chỉnh kích thước form
                this.AutoScaleDimensions = new SizeF(6f, 13f);
                this.ClientSize = new Size(358, 428);
            }
        }

        // Viết hoa chữ cái đầu tiên của mỗi từ trong chuỗi
        public static string ToFirstUpper(string s)
        {
            // Null or empty input is returned as it is.
            if (string.IsNullOrEmpty(s)) return s;
            string kq = "";
            // Splitting on single spaces leaves empty pieces between repeated spaces; they are
            // dropped, so "  hELLO   wORLD " becomes "Hello World". Tabs are not split on.
            String[] tachChuoi = s.Split(' ');
            foreach (string i in tachChuoi)
            {
                if (i.Trim() != "")
                {
                    if (i.Length > 1)
                        // Chỉ viết hoa chữ cái đầu tiên
                        kq += i.Substring(0, 1).ToUpper() + i.Substring(1).ToLower() + " ";
                    else
                        kq += i.ToUpper() + " ";
                }
            }
            return kq.Trim();
        }

        // Chỉ viết hoa chữ cái đầu của chuỗi
        public string OneSupper(string s)
        {
            // Lowercases everything, then uppercases only the first character: "HELLO World" gives
            // "Hello world". An empty string makes Substring throw; the catch writes the error to
            // the console and returns "".
            s = s.ToLower();
            try
            {
                string t = s.Substring(0, 1);
                s = t.ToUpper() + s.Substring(1, s.Length - 1);
            }
            catch (Exception error)
            {
                Console.WriteLine(error);
            }           
            return s;
        }

        
        /// <summary>
        /// Renames every top-level file in _dauVao to _tenMoi plus a counter starting at 0, keeping
        /// each extension. Files are taken in the order Directory.GetFiles returns them, without
        /// sorting, so "a.txt" and "b.jpg" with _tenMoi "x" can become "x0.txt" and "x1.jpg".
        /// </summary>
        public void DoiTen( string _dauVao, string _tenMoi)
        {
            int i = 0;
            string[] files = Directory.GetFiles(_dauVao);
            foreach (string s in files)
            {
                File.Move(s, Path.GetDirectoryName(s) + "\\" + _tenMoi + i +  Path.GetExtension(s));
                Console.WriteLine("New Name:" + Path.GetFileNameWithoutExtension(Path.GetDirectoryName(s) + "\\" + _tenMoi + i + Path.GetExtension(s)));
                i++;
            }
        }

        public string bodau(string accented)
        {
            // FormD splits each accented letter into its base letter and combining marks. The
            // regex deletes the marks, so "Tiếng Việt" becomes "Tieng Viet". 'đ' and 'Đ' do not
            // decompose that way, so they are replaced by hand.
            Regex regex = new Regex(@"\p{IsCombiningDiacriticalMarks}+");
            string strFormD = accented.Normalize(System.Text.NormalizationForm.FormD);
            return regex.Replace(strFormD, String.Empty).Replace('đ', 'd').Replace('Đ', 'D');
        }
        

        /// <summary>
        /// The steps run in a fixed order: trim, strip accents, the one case or spacing option
        /// picked in groupBox5, cut after a character, find and replace, numbering, keep N
        /// characters, add text. Each step works on the previous step's output, so changing the
        /// order changes the results.
        /// </summary>
        public string biendoichuoi(string a)
        {
            char[] kyTuCat;
            // Trim khoảng trắng ở đầu và cuối chuỗi
            if (checktrim.Checked) 
                a = a.Trim();
            if (this.checkBoDau.Checked)
            {
                a = bodau(a);
            }

            // Viết hoa chữ cái đầu của chuỗi.
            if (this.raChuDau.Checked) 
                a = this.OneSupper(a);

            // Dùng hàm ToFirstUpper để viết hoa chữ đầu của mỗi từ
            if (this.raVietHoa.Checked)
                a = ToFirstUpper(a);
            // The options in groupBox5 are radio buttons in one container, so at most one of these
            // branches applies.
            if (this.raupper.Checked)
            {
                a = a.ToUpper();
            }
            if (this.raVietThuong.Checked)
            {
                a = a.ToLower();
            }

            // Tùy chọn Loại bỏ khoảng trắng
            if (this.raBoKhoangTrang.Checked)
            {
                // The words are capitalised first so their boundaries survive: "my file name"
                // becomes "My File Name", then "MyFileName".
                a = ToFirstUpper(a);
                a = this.LoaiKhoangTrang(a);
            }

            // Tùy chọn Phục hồi khoảng trắng
            if (this.raPhucHoiKhoangTrang.Checked)
            {
                // Puts a space before every ASCII capital A–Z. "MyFileName" becomes
                // "My File Name". Accented capitals such as 'Đ' do not start a new word.
                a = this.PhucHoiKhoangTrang(a);
            }

            try
            {
                // Cuts the name at the first place the first character of txtcatbo appears: with
                // "-", "song-remix" becomes "song". If that character is missing, IndexOf returns
                // -1, Substring throws, and the catch leaves the name unchanged.
                kyTuCat = txtcatbo.Text.ToCharArray();

                if (txtcatbo.Text != "")
                    a = a.Substring(0, a.IndexOf(kyTuCat[0]));                
            }
            catch
            {
            }

            // An empty txtBang simply deletes every occurrence of the search text.
            if (this.txtThayThe.Text != "")
            {
                a = a.Replace(this.txtThayThe.Text, this.txtBang.Text);
            }

            // Replaces the whole name by a running number (1, 2, 3, ...), which later steps can
            // still shorten or extend.
            if (this.raBoTen.Checked)
            {
                a = (i + 1).ToString();
                i++;
            }
            try
            {
                // Keeps N characters, with N read from txtKytu. With "abcdef" and N = 2, Đầu gives
                // "ab"; otherwise the start is 6 - 2 = 4 and the result is "ef". The else branch
                // also runs when neither radio is checked. An empty or non-numeric N, or an N
                // longer than the name, throws and leaves the name unchanged.
                if (this.radioDau.Checked)
                {
                    a = a.Substring(0, int.Parse(this.txtKytu.Text.Trim()));
                }
                else
                {
                    a = a.Substring((a.Length - int.Parse(this.txtKytu.Text.Trim())), int.Parse(this.txtKytu.Text.Trim()));
                }
            }
            catch
            {
            }
            // The text is added only when it holds more than spaces, but it is added untrimmed.
            // Without Vào đầu it is added at the end, even when neither radio is checked.
            if (this.radioVaoDau.Checked)
            {
                if (this.txtThemTu.Text.Trim() != "")
                {
                    a = this.txtThemTu.Text + a;
                }
            }
            else if (this.txtThemTu.Text.Trim() != "")
            {
                a = a + this.txtThemTu.Text;
            }
           
            return a;

        }
       
        /// <summary>
        /// Renames the files in _dauVao and then its subfolders, logging each change to thongBao.
        /// It recurses into subfolders only when checksubfoder is checked. Every exception,
        /// including one from a missing path, is caught here, so callers never see one.
        /// </summary>
        public void LoaiBoDau(string _dauVao)
        {
            // Đặt lại biến i dùng cho Rename theo thứ tự 1,2,3, ....
            i = 0;
            try
            {
                string[] mangTam = Directory.GetFiles(_dauVao);
                // Sorting case-insensitively by full path fixes the numbering order, so raBoTen
                // numbers files by name.
                Array.Sort(mangTam, StringComparer.OrdinalIgnoreCase);
                foreach (string s in mangTam)
                {
                    // Records the original full path of every file in name order, and in
                    // copyFileMoi the path it is given. Undo finds each file by that new path. Both
                    // arrays grow when full, and demFile is reset only when Rename is pressed.
                    if (demFile == copyFile.Length)
                    {
                        Array.Resize(ref copyFile, demFile * 2);
                        Array.Resize(ref copyFileMoi, demFile * 2);
                    }
                    this.copyFile[demFile++] = s;
                    string tenCu = Path.GetFileNameWithoutExtension(s);

                    // Thêm đuôi file vào tên mới
                    string tenMoi = Path.GetFileNameWithoutExtension(s);
                    // Only the name without its extension is transformed, and the original
                    // extension is put back unchanged.
                    tenMoi = biendoichuoi(tenMoi);
                    string newName = Path.GetDirectoryName(s) + "\\" + tenMoi + Path.GetExtension(s);
                    copyFileMoi[demFile - 1] = newName;
                    // Only a name that actually changes is moved or listed. A preview lists the
                    // change without extensions.
                    if (tenCu != tenMoi && !_xemTruoc)
                    {
                        try
                        { 
                            File.Move(s, newName);
                        }
                        catch (Exception e)
                        {
                            // A failed move is logged, and the arrow line below is still added.
                            thongBao.Items.Add(e);
                        }
                        thongBao.Items.Add(Path.GetFileName(s) + "=>>" + tenMoi + Path.GetExtension(s));
                    }
                    else
                    {
                        if (tenCu != tenMoi)
                            thongBao.Items.Add(Path.GetFileNameWithoutExtension(s) + "=>>" + tenMoi);
                    }
                }
                // Subfolders are handled after all files. Every subfolder name is transformed even
                // when checksubfoder is unchecked; that box only decides whether to recurse.
                foreach (string vs in Directory.GetDirectories(_dauVao))
                {
                    string name = Path.GetFileName(vs);
                    // vitri is the length of the parent path including its trailing separator. For
                    // "C:\a\b", vitri is 5, so vs.Substring(0, vitri) gives "C:\a\".
                    int vitri = vs.Length - name.Length;
                    string tenThuMucMoi = Path.GetFileName(vs);
                    
                    tenThuMucMoi = biendoichuoi(tenThuMucMoi);
                    // The recursion resets i for its own folder; it is given back below.
                    int iCha = i;
                    if (!_xemTruoc)
                    {
                        try
                        {
                            // The folder goes first to the new name with i appended and then to
                            // the final name. This way no single move has a source and target that
                            // differ only in letter case. The two moves happen even when the name
                            // does not change.
                            Directory.Move(vs + "\\", vs.Substring(0, vitri) + tenThuMucMoi + i + "\\");
                            Directory.Move(vs.Substring(0, vitri) + tenThuMucMoi + i + "\\" , vs.Substring(0, vitri) + tenThuMucMoi + "\\");
                            if (name != tenThuMucMoi)
                                this.thongBao.Items.Add(name + " =>> " + tenThuMucMoi);
                            if (this.checksubfoder.Checked)
                            {
                                // Recursion follows the folder under its new name.
                                this.LoaiBoDau(vs.Substring(0, vitri) + tenThuMucMoi + "\\");
                            }
                        }
                        catch (Exception e)
                        {
                            thongBao.Items.Add(e);
                        }
                    }
                    else
                    {
                        if (name != tenThuMucMoi)
                            this.thongBao.Items.Add(name + " =>> " + tenThuMucMoi);
                        if (this.checksubfoder.Checked)
                        {
                            // In a preview nothing was moved, so recursion follows the original
                            // folder name.
                            this.LoaiBoDau(vs.Substring(0, vitri) + name + "\\");
                        }
                    }
                    i = iCha;
                    // Cập nhật biến i cho rename theo thứ tự 1,2,3,...
                    // Numbering by name has already advanced i for this folder.
                    if (!this.raBoTen.Checked) i++;
                }
            }
            catch (Exception e)
            {
                // Bắt lỗi khi chưa chọn đường dẫn
                if (txtDauVao.Text.Trim() == "")
                   MessageBox.Show("Bạn chưa chọn đường dẫn rồi");
                else
                    thongBao.Items.Add(e);
            }
        }

        /// <summary>
        /// Walks only the top-level files of the folder, not subfolders. It moves each file that
        /// the last rename gave its name back to the path recorded for it then. A file whose path
        /// already matches is skipped.
        /// </summary>
        public void Undo(string _dauvao) 
        {
            // Looks up each top-level file by the path it was given in the last run. It moves the
            // file back to the path recorded before that run.
            string[] a = Directory.GetFiles(_dauvao);
            Array.Sort(a, StringComparer.OrdinalIgnoreCase);

            foreach (string s in a)
            {
                try
                {
                    // The file is looked up by its path written the way LoaiBoDau wrote it.
                    demFile2 = Array.IndexOf(copyFileMoi, Path.GetDirectoryName(s) + "\\" + Path.GetFileName(s));
                    // -1 means the file was not renamed in the last run. An equal original path
                    // means the name did not change. Array.IndexOf matches exact, case-sensitive
                    // strings, and when two entries are equal it returns the first.
                    if (demFile2 != -1 && s != copyFile[demFile2])
                    {                            
                        try
                        {
                            // The move happens inside an inner try so a failure is logged and the
                            // rest of the folder is still processed.
                            File.Move(s, copyFile[demFile2]);
                        }
                        catch (Exception e)
                        {
                            thongBao.Items.Add(e);
                        }
                        thongBao.Items.Add(Path.GetFileName(s) + " =>> " + Path.GetFileName(copyFile[demFile2]));
                    }
                        demFile2++;
                }
                catch (Exception e)
                {
                    thongBao.Items.Add(e);
                }
            } 
        }


        public void reset()
        {
            // The window itself holds only group boxes, a label, a button and the log, so the text
            // boxes are cleared through groupBox1–groupBox6. txtDauVao sits in groupBox7, which no
            // loop visits, so the chosen folder stays after a reset.
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in this.groupBox1.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in this.groupBox2.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in this.groupBox3.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in this.groupBox4.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in this.groupBox5.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in this.groupBox6.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            // Unchecks the radio buttons in the same groups, including every option in groupBox5.
            // No case or spacing option is left selected.
            foreach (Control control in this.groupBox1.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in this.groupBox2.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in this.groupBox3.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in this.groupBox4.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in this.groupBox5.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in this.groupBox6.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            this.checksubfoder.Checked = false;
            this.raBoTen.Checked = false;
            this.raChuDau.Checked = false;
            this.checkBoDau.Checked = false;
            // Trimming is put back on, matching how it is set when the form is built.
            checktrim.Checked = true;
        }

        public string LoaiKhoangTrang(string s) // Hàm loại bỏ khoảng trắng
        {
            string a = "";
            // Removes only the ' ' character; tabs and other whitespace stay.
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != ' ')
                {
                    a = a + s[i];
                }
            }
            return a;
        }

        public string PhucHoiKhoangTrang(string s) // Hàm phục hồi khoảng trắng
        {
            string a = "";
            for (int i = 0; i < s.Length; i++)
            {
                // Only the ASCII range A–Z counts as a capital here. Leading space from a
                // capital at position 0 is removed by the Trim below.
                if (s[i] >= 'A' && s[i] <= 'Z')
                {
                    // With "MyFileName" the loop builds " My File Name" and the Trim gives "My
                    // File Name". A run of capitals is split letter by letter, so "ABC" becomes "A
                    // B C".
                    a = a + " " + s[i];
                }
                else
                    a = a + s[i];
            }
            return a.Trim();
        }

        private void rename_Click(object sender, EventArgs e)
        {           
            if (this.txtDauVao.Text.Trim() == "")
            {
                MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                this.txtDauVao.Focus();
            }
            else
            {
                // Starting the record at slot 0 means Undo afterwards reverses this run's renames.
                demFile = 0;                
                this.thongBao.Items.Clear();
                // The "HOÀN THÀNH" line below is added even when the user answers No.
                if (MessageBox.Show("Bạn có chắc không!", "Nhắc", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.LoaiBoDau(this.txtDauVao.Text);
                }
                this.thongBao.Items.Add("HOÀN THÀNH");
            }
        } 

        private void buttonDuongdan_Click(object sender, EventArgs e) // Cửa sổ chọn đường dẫn
        {
            FolderBrowserDialog path = new FolderBrowserDialog();
            // The dialog opens at the C: drive root; only an OK result replaces the path in
            // txtDauVao.
            path.SelectedPath = "c:\\";
            path.ShowNewFolderButton = true;
            if (path.ShowDialog() == DialogResult.OK)
            {
                this.txtDauVao.Text = path.SelectedPath;
            }
        }

        private void buttonXemThu_Click(object sender, EventArgs e)
        {
            // Xóa thông báo trước khi xem, bắt lỗi nếu chưa chọn đường dẫn
            try
            {
                // The flag is set only around this one call, so later Rename clicks move files
                // again.
                _xemTruoc = true;
                this.thongBao.Items.Clear();
                this.LoaiBoDau(this.txtDauVao.Text);
                _xemTruoc = false;
            }
            catch (Exception ex)
            {
                if (txtDauVao.Text.Trim() == "")
                    MessageBox.Show("Hình như bạn chưa chọn đường dẫn");
                else
                    MessageBox.Show(ex.ToString());
            }
        }

        private void btUndo_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing recorded means no rename yet.
                if (copyFile[0] == null)
                {
                    MessageBox.Show("Phải rename trước khi undo!");
                    return;
                }
                // A nonzero count from an earlier Undo is discarded.
                demFile2 = 0; // Đặt lại bộ đếm khi bấm nút undo
                this.thongBao.Items.Clear(); // xóa thông báo trước khi hiện ra     
                // Undo works on whatever folder txtDauVao names now, so it only finds files if
                // that is still the folder that was renamed.
                this.Undo(this.txtDauVao.Text);
            }
            catch
            {
                MessageBox.Show("Phải rename trước khi undo!");
            }
           
        }       

        private void btreset_Click(object sender, EventArgs e)
        {
            this.reset();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The form is built in the expanded layout, and loading shrinks it to the compact one.
            // This matches TuyBienGiaoDien's unchecked branch without calling reset.
            checkNangcao.Checked = false;
            this.groupBox8.Hide();
            this.groupBox9.Location = new Point(3, 189);
            this.groupBox9.Size = new Size(347, 85);
            this.thongBao.Location = new Point(3, 276);
            this.thongBao.Size = new Size(347, 147);
            // Tự động chỉnh kích thước form
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.ClientSize = new Size(358, 428); 
        }

        private void checksubfoder_CheckedChanged(object sender, EventArgs e)
        {
            // Undo only moves top-level files back, so the button is hidden while subfolders are
            // included.
            if (checksubfoder.Checked)
                btUndo.Hide();
            else
                btUndo.Show();
        }

        

        private void checkNangcao_CheckedChanged(object sender, EventArgs e)
        {
            // Both checking and unchecking go through TuyBienGiaoDien, and unchecking also resets
            // all options.
            TuyBienGiaoDien();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Passes the live log ListBox itself, not a copy of its lines.
            frmKetQua o = new frmKetQua(thongBao);
            o.Show();
        }

        private void buttonTroLai_Click(object sender, EventArgs e)
        {
            // Shows the header, path group, both panels and the author button. TuyBienGiaoDien
            // then sets the layout from checkNangcao and hides groupBox8 again when that box is
            // unchecked.
            WindowState = FormWindowState.Normal;
            this.thongBao.Location = new Point(3, 461);
            this.thongBao.Size = new Size(347, 147);
            label8.Show();
            groupBox7.Show();
            this.groupBox8.Show();
            this.groupBox9.Show();
            button2.Show();
            TuyBienGiaoDien();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            TacGia f = new TacGia();
            f.Show();
        }

        private void rename_MouseHover(object sender, EventArgs e)
        {
            // Each button swaps between two background images, one on hover and the other on
            // leave; the leave image is the one the button is built with.
            rename.BackgroundImage = RenameFile.Properties.Resources.Nav_unlock;
        }

        private void rename_MouseLeave(object sender, EventArgs e)
        {
            rename.BackgroundImage = RenameFile.Properties.Resources.Nav_unlock_down;
        }

        private void btUndo_MouseHover(object sender, EventArgs e)
        {
            btUndo.BackgroundImage = RenameFile.Properties.Resources.Nav_connected;
        }

        private void btUndo_MouseLeave(object sender, EventArgs e)
        {
            btUndo.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void btreset_MouseHover(object sender, EventArgs e)
        {
            btreset.BackgroundImage = RenameFile.Properties.Resources.Nav_connected;
        }

        private void btreset_MouseLeave(object sender, EventArgs e)
        {
            btreset.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void buttonXemThu_MouseHover(object sender, EventArgs e)
        {
            buttonXemThu.BackgroundImage = RenameFile.Properties.Resources.Nav_connected;
        }

        private void buttonXemThu_MouseLeave(object sender, EventArgs e)
        {
            buttonXemThu.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void button1_MouseHover(object sender, EventArgs e)
        {
            button1.BackgroundImage = RenameFile.Properties.Resources.Nav_connected;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            button1.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void buttonDuongdan_MouseHover(object sender, EventArgs e)
        {
            buttonDuongdan.BackgroundImage = RenameFile.Properties.Resources.Nav_connected;
        }

        private void buttonDuongdan_MouseLeave(object sender, EventArgs e)
        {
            buttonDuongdan.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the controls
            // themselves.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

                
        /// <summary>
        /// Builds and nests the controls. groupBox1 sits inside groupBox2; groupBox2, 3, 4 and 6
        /// sit inside groupBox8; groupBox5 sits inside groupBox7. Radio buttons exclude each other
        /// only within their own container, so Đầu/Cuối, Vào đầu/Vào cuối and the seven name
        /// options form three separate choices. None starts checked. The 608-high size set here is
        /// replaced by the compact one in FormMain_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.txtDauVao = new TextBox();
            this.checksubfoder = new CheckBox();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.buttonDuongdan = new Button();
            this.checkBoDau = new CheckBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.txtThayThe = new TextBox();
            this.txtBang = new TextBox();
            this.groupBox1 = new GroupBox();
            this.radioCuoi = new RadioButton();
            this.radioDau = new RadioButton();
            this.label3 = new Label();
            this.label5 = new Label();
            this.txtKytu = new TextBox();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.label6 = new Label();
            this.groupBox4 = new GroupBox();
            this.txtThemTu = new TextBox();
            this.radioVaoCuoi = new RadioButton();
            this.radioVaoDau = new RadioButton();
            this.groupBox5 = new GroupBox();
            this.checktrim = new CheckBox();            
            this.raPhucHoiKhoangTrang = new RadioButton();
            this.raBoKhoangTrang = new RadioButton();
            this.raBoTen = new RadioButton();
            this.raChuDau = new RadioButton();
            this.raupper = new RadioButton();
            this.raVietThuong = new RadioButton();
            this.raVietHoa = new RadioButton();
            this.thongBao = new ListBox();
            this.buttonXemThu = new Button();
            this.groupBox6 = new GroupBox();
            this.label7 = new Label();
            this.txtcatbo = new TextBox();
            this.btUndo = new Button();
            this.btreset = new Button();
            this.checkNangcao = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.label8 = new Label();
            this.groupBox8 = new GroupBox();
            this.groupBox9 = new GroupBox(); 
            this.button1 = new Button();
            this.rename = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            base.SuspendLayout();
            this.txtDauVao.Location = new Point(6, 14);
            this.txtDauVao.Name = "txtDauVao";
            this.txtDauVao.Size = new Size(171, 20);
            this.txtDauVao.TabIndex = 0;
            this.checksubfoder.AutoSize = true;
            this.checksubfoder.Location = new Point(29, 9);
            this.checksubfoder.Name = "checksubfoder";
            this.checksubfoder.Size = new Size(130, 17);
            this.checksubfoder.TabIndex = 4;
            this.checksubfoder.Text = "Bao gồm thư mục con";
            this.checksubfoder.UseVisualStyleBackColor = true;
            checksubfoder.CheckedChanged += new EventHandler(checksubfoder_CheckedChanged);
            this.buttonDuongdan.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonDuongdan.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
            this.buttonDuongdan.ForeColor = SystemColors.ButtonHighlight;
            this.buttonDuongdan.Location = new Point(186, 8);
            this.buttonDuongdan.Name = "buttonDuongdan";
            this.buttonDuongdan.Size = new Size(126, 31);
            this.buttonDuongdan.TabIndex = 6;
            this.buttonDuongdan.Text = "Chọn đường dẫn";
            this.buttonDuongdan.UseVisualStyleBackColor = true;
            buttonDuongdan.MouseHover += new EventHandler(buttonDuongdan_MouseHover);
            buttonDuongdan.MouseLeave += new EventHandler(buttonDuongdan_MouseLeave);
            this.buttonDuongdan.Click += new EventHandler(this.buttonDuongdan_Click);
            this.checkBoDau.AutoSize = true;
            this.checkBoDau.Location = new Point(195, 9);
            this.checkBoDau.Name = "checkBoDau";
            this.checkBoDau.Size = new Size(82, 17);
            this.checkBoDau.TabIndex = 8;
            this.checkBoDau.Text = "Loại bỏ dấu";
            this.checkBoDau.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Thay thế ";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(169, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Bằng";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(280, 29);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "kí tự";
            this.txtThayThe.Location = new Point(63, 11);
            this.txtThayThe.Name = "txtThayThe";
            this.txtThayThe.Size = new Size(108, 20);
            this.txtThayThe.TabIndex = 13;
            this.txtBang.Location = new Point(197, 12);
            this.txtBang.Name = "txtBang";
            this.txtBang.Size = new Size(112, 20);
            this.txtBang.TabIndex = 14;
            this.groupBox1.Controls.Add(this.radioCuoi);
            this.groupBox1.Controls.Add(this.radioDau);
            this.groupBox1.Location = new Point(63, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(108, 58);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.radioCuoi.AutoSize = true;
            this.radioCuoi.Location = new Point(13, 33);
            this.radioCuoi.Name = "radioCuoi";
            this.radioCuoi.Size = new Size(46, 17);
            this.radioCuoi.TabIndex = 0;
            this.radioCuoi.TabStop = true;
            this.radioCuoi.Text = "Cuối";
            this.radioCuoi.UseVisualStyleBackColor = true;
            this.radioDau.AutoSize = true;
            this.radioDau.Location = new Point(14, 10);
            this.radioDau.Name = "radioDau";
            this.radioDau.Size = new Size(45, 17);
            this.radioDau.TabIndex = 0;
            this.radioDau.TabStop = true;
            this.radioDau.Text = "Đầu";
            this.radioDau.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Cắt từ";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(177, 29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(24, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Lấy";
            this.txtKytu.Location = new Point(200, 26);
            this.txtKytu.Name = "txtKytu";
            this.txtKytu.Size = new Size(82, 20);
            this.txtKytu.TabIndex = 17;
            this.groupBox2.Controls.Add(this.txtKytu);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new Point(9, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(332, 58);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox3.Controls.Add(this.txtBang);
            this.groupBox3.Controls.Add(this.txtThayThe);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new Point(9, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(332, 34);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 26);
            this.label6.Name = "label6";
            this.label6.Size = new Size(46, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Thêm từ";
            this.groupBox4.Controls.Add(this.txtThemTu);
            this.groupBox4.Controls.Add(this.radioVaoCuoi);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.radioVaoDau);
            this.groupBox4.Location = new Point(9, 127);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(332, 58);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.txtThemTu.Location = new Point(63, 19);
            this.txtThemTu.Name = "txtThemTu";
            this.txtThemTu.Size = new Size(121, 20);
            this.txtThemTu.TabIndex = 23;
            this.radioVaoCuoi.AutoSize = true;
            this.radioVaoCuoi.Location = new Point(200, 35);
            this.radioVaoCuoi.Name = "radioVaoCuoi";
            this.radioVaoCuoi.Size = new Size(67, 17);
            this.radioVaoCuoi.TabIndex = 1;
            this.radioVaoCuoi.TabStop = true;
            this.radioVaoCuoi.Text = "Vào cuối";
            this.radioVaoCuoi.UseVisualStyleBackColor = true;
            this.radioVaoDau.AutoSize = true;
            this.radioVaoDau.Location = new Point(200, 12);
            this.radioVaoDau.Name = "radioVaoDau";
            this.radioVaoDau.Size = new Size(66, 17);
            this.radioVaoDau.TabIndex = 0;
            this.radioVaoDau.TabStop = true;
            this.radioVaoDau.Text = "Vào đầu";
            this.radioVaoDau.UseVisualStyleBackColor = true;
            this.groupBox5.Controls.Add(this.checktrim);            
            this.groupBox5.Controls.Add(this.raPhucHoiKhoangTrang);
            this.groupBox5.Controls.Add(this.raBoKhoangTrang);
            this.groupBox5.Controls.Add(this.raBoTen);
            this.groupBox5.Controls.Add(this.raChuDau);
            this.groupBox5.Controls.Add(this.raupper);
            this.groupBox5.Controls.Add(this.raVietThuong);
            this.groupBox5.Controls.Add(this.raVietHoa);
            this.groupBox5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox5.ForeColor = Color.FromArgb(0, 64, 0);
            this.groupBox5.Location = new Point(6, 38);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(335, 97);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.checktrim.AutoSize = true;
            this.checktrim.Checked = true;
            this.checktrim.CheckState = CheckState.Checked;
            this.checktrim.Location = new Point(159, 79);
            this.checktrim.Name = "checktrim";
            this.checktrim.Size = new Size(174, 17);
            this.checktrim.TabIndex = 34;
            this.checktrim.Text = "Bỏ khoảng trắng ở đầu và cuối";
            this.checktrim.UseVisualStyleBackColor = true;            
            this.raPhucHoiKhoangTrang.AutoSize = true;
            this.raPhucHoiKhoangTrang.Location = new Point(13, 79);
            this.raPhucHoiKhoangTrang.Name = "raPhucHoiKhoangTrang";
            this.raPhucHoiKhoangTrang.Size = new Size(140, 17);
            this.raPhucHoiKhoangTrang.TabIndex = 33;
            this.raPhucHoiKhoangTrang.TabStop = true;
            this.raPhucHoiKhoangTrang.Text = "Phục Hồi Khoảng Trắng";
            this.raPhucHoiKhoangTrang.UseVisualStyleBackColor = true;
            this.raBoKhoangTrang.AutoSize = true;
            this.raBoKhoangTrang.Location = new Point(13, 58);
            this.raBoKhoangTrang.Name = "raBoKhoangTrang";
            this.raBoKhoangTrang.Size = new Size(123, 17);
            this.raBoKhoangTrang.TabIndex = 32;
            this.raBoKhoangTrang.TabStop = true;
            this.raBoKhoangTrang.Text = "LoạiBỏKhoảngTrắng";
            this.raBoKhoangTrang.UseVisualStyleBackColor = true;
            this.raBoTen.AutoSize = true;
            this.raBoTen.Location = new Point(159, 58);
            this.raBoTen.Name = "raBoTen";
            this.raBoTen.Size = new Size(174, 17);
            this.raBoTen.TabIndex = 4;
            this.raBoTen.TabStop = true;
            this.raBoTen.Text = "Bỏ toàn bộ tên cũ thay bằng số";
            this.raBoTen.UseVisualStyleBackColor = true;
            this.raChuDau.AutoSize = true;
            this.raChuDau.Location = new Point(159, 35);
            this.raChuDau.Name = "raChuDau";
            this.raChuDau.Size = new Size(161, 17);
            this.raChuDau.TabIndex = 3;
            this.raChuDau.TabStop = true;
            this.raChuDau.Text = "Chỉ viết hoa chữ cái đầu tiên";
            this.raChuDau.UseVisualStyleBackColor = true;
            this.raupper.AutoSize = true;
            this.raupper.Location = new Point(159, 12);
            this.raupper.Name = "raupper";
            this.raupper.Size = new Size(126, 17);
            this.raupper.TabIndex = 2;
            this.raupper.TabStop = true;
            this.raupper.Text = "VIẾT HOA TOÀN BỘ";
            this.raupper.UseVisualStyleBackColor = true;
            this.raVietThuong.AutoSize = true;
            this.raVietThuong.Location = new Point(13, 35);
            this.raVietThuong.Name = "raVietThuong";
            this.raVietThuong.Size = new Size(117, 17);
            this.raVietThuong.TabIndex = 1;
            this.raVietThuong.TabStop = true;
            this.raVietThuong.Text = "viết thường toàn bộ";
            this.raVietThuong.UseVisualStyleBackColor = true;
            this.raVietHoa.AutoSize = true;
            this.raVietHoa.Location = new Point(13, 12);
            this.raVietHoa.Name = "raVietHoa";
            this.raVietHoa.Size = new Size(111, 17);
            this.raVietHoa.TabIndex = 0;
            this.raVietHoa.TabStop = true;
            this.raVietHoa.Text = "Viết Hoa Chữ Đầu";
            this.raVietHoa.UseVisualStyleBackColor = true;
            this.thongBao.AllowDrop = true;
            this.thongBao.FormattingEnabled = true;
            this.thongBao.Items.AddRange(new object[] { "Kết quả rename sẽ hiện ở đây!" });
            this.thongBao.Location = new Point(3, 461);
            this.thongBao.Name = "thongBao";
            this.thongBao.Size = new Size(347, 147);
            this.thongBao.TabIndex = 3;
            this.buttonXemThu.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonXemThu.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
            this.buttonXemThu.ForeColor = SystemColors.ButtonHighlight;
            this.buttonXemThu.Location = new Point(104, 52);
            this.buttonXemThu.Name = "buttonXemThu";
            this.buttonXemThu.Size = new Size(85, 33);
            this.buttonXemThu.TabIndex = 25;
            this.buttonXemThu.Text = "Xem thử trước";
            this.buttonXemThu.UseVisualStyleBackColor = true;
            buttonXemThu.MouseHover += new EventHandler(buttonXemThu_MouseHover);
            buttonXemThu.MouseLeave += new EventHandler(buttonXemThu_MouseLeave);
            this.buttonXemThu.Click += new EventHandler(this.buttonXemThu_Click);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.txtcatbo);
            this.groupBox6.Location = new Point(9, 90);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(332, 43);
            this.groupBox6.TabIndex = 26;
            this.groupBox6.TabStop = false;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 19);
            this.label7.Name = "label7";
            this.label7.Size = new Size(177, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Cắt bỏ phần sau bắt đầu bằng kí tự";
            this.txtcatbo.Location = new Point(200, 16);
            this.txtcatbo.Name = "txtcatbo";
            this.txtcatbo.Size = new Size(82, 20);
            this.txtcatbo.TabIndex = 0;
            this.btUndo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btUndo.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
            this.btUndo.ForeColor = Color.White;
            this.btUndo.Location = new Point(28, 23);
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new Size(75, 33);
            this.btUndo.TabIndex = 27;
            this.btUndo.Text = "Undo";
            this.btUndo.UseVisualStyleBackColor = true;
            btUndo.MouseHover += new EventHandler(btUndo_MouseHover);
            btUndo.MouseLeave += new EventHandler(btUndo_MouseLeave);
            this.btUndo.Click += new EventHandler(this.btUndo_Click);
            this.btreset.BackgroundImageLayout = ImageLayout.Stretch;
            this.btreset.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
            this.btreset.ForeColor = Color.White;
            this.btreset.Location = new Point(104, 22);
            this.btreset.Name = "btreset";
            this.btreset.Size = new Size(85, 32);
            this.btreset.TabIndex = 28;
            this.btreset.Text = "Reset form";
            this.btreset.UseVisualStyleBackColor = true;
            btreset.MouseHover += new EventHandler(btreset_MouseHover);
            btreset.MouseLeave += new EventHandler(btreset_MouseLeave);
            this.btreset.Click += new EventHandler(this.btreset_Click);
            this.checkNangcao.AutoSize = true;
            this.checkNangcao.Location = new Point(195, 68);
            this.checkNangcao.Name = "checkNangcao";
            this.checkNangcao.Size = new Size(65, 17);
            this.checkNangcao.TabIndex = 29;
            this.checkNangcao.Text = "Mở rộng";
            this.checkNangcao.UseVisualStyleBackColor = true;
            this.checkNangcao.CheckedChanged += new EventHandler(this.checkNangcao_CheckedChanged);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.buttonDuongdan);
            this.groupBox7.Controls.Add(this.txtDauVao);
            this.groupBox7.Location = new Point(3, 42);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(347, 141);
            this.groupBox7.TabIndex = 30;
            this.groupBox7.TabStop = false;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.Blue;
            this.label8.Location = new Point(26, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(289, 33);
            this.label8.TabIndex = 31;
            this.label8.Text = "Phần mềm Rename";
            this.groupBox8.Controls.Add(this.groupBox6);
            this.groupBox8.Controls.Add(this.groupBox4);
            this.groupBox8.Controls.Add(this.groupBox2);
            this.groupBox8.Controls.Add(this.groupBox3);
            this.groupBox8.ForeColor = Color.FromArgb(64, 64, 0);
            this.groupBox8.Location = new Point(3, 183);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(347, 189);
            this.groupBox8.TabIndex = 32;
            this.groupBox8.TabStop = false;
            this.groupBox9.Controls.Add(this.button1);
            this.groupBox9.Controls.Add(this.btreset);
            this.groupBox9.Controls.Add(this.checkBoDau);
            this.groupBox9.Controls.Add(this.checkNangcao);
            this.groupBox9.Controls.Add(this.btUndo);
            this.groupBox9.Controls.Add(this.buttonXemThu);
            this.groupBox9.Controls.Add(this.checksubfoder);
            this.groupBox9.Controls.Add(this.rename);
            this.groupBox9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox9.ForeColor = Color.FromArgb(64, 64, 0);
            this.groupBox9.Location = new Point(3, 374);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(347, 85);
            this.groupBox9.TabIndex = 30;
            this.groupBox9.TabStop = false;            
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.BackgroundImage = RenameFile.Properties.Resources.Nav_connected_down;
            this.button1.ForeColor = SystemColors.ButtonHighlight;
            this.button1.Location = new Point(195, 32);
            this.button1.Name = "button1";
            this.button1.Size = new Size(111, 32);
            this.button1.TabIndex = 30;
            this.button1.Text = "Phóng to kết quả";
            this.button1.UseVisualStyleBackColor = true;
            button1.MouseHover += new EventHandler(button1_MouseHover);
            button1.MouseLeave += new EventHandler(button1_MouseLeave);
            this.button1.Click += new EventHandler(this.button1_Click);
            this.rename.AllowDrop = true;
            this.rename.AutoSize = true;
            this.rename.BackgroundImageLayout = ImageLayout.Stretch;
            this.rename.BackgroundImage = RenameFile.Properties.Resources.Nav_unlock_down;
            this.rename.Cursor = Cursors.Arrow;
            this.rename.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rename.ForeColor = Color.Red;
            this.rename.Location = new Point(28, 53);
            this.rename.Name = "rename";
            this.rename.Size = new Size(75, 31);
            this.rename.TabIndex = 2;
            this.rename.Text = "Rename !";
            this.rename.UseCompatibleTextRendering = true;
            this.rename.UseVisualStyleBackColor = true;
            rename.MouseHover += new EventHandler(rename_MouseHover);
            rename.MouseLeave += new EventHandler(rename_MouseLeave);
            this.rename.Click += new EventHandler(this.rename_Click);
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.BackgroundImage = RenameFile.Properties.Resources.index;
            this.button2.Location = new Point(313, 6);
            this.button2.Name = "button2";
            this.button2.Size = new Size(37, 34);
            this.button2.TabIndex = 31;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(358, 608);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.groupBox9);
            base.Controls.Add(this.groupBox8);
            base.Controls.Add(this.label8);   
            base.Controls.Add(this.groupBox7);
            base.Controls.Add(this.thongBao);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "FormMain";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tác giả: Trần Văn Minh, yahoo: tranvanminh";
            base.Load += new EventHandler(this.FormMain_Load);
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
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
