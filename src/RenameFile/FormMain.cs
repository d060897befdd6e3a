/*
 * Renames the files and folders under the path in txtDauVao by passing each base name through the
 * options chosen on the form. It also finds duplicates by MD5, lists MD5 hashes, edits ID3 tags,
 * compares and syncs two folders, undoes the last rename and logs each operation. Editing the path
 * calls Demsoluongfile, which fills the old-name list and tongSofile, the count later used as the
 * progress maximum. Renamefile walks the folders, calls biendoichuoi for each name, records old
 * and new paths in copyFile and copyFileMoi for Undo, and lists the results; most tools run on
 * worker threads and update controls through Invoke. Counters such as demFile, stt and i, and the
 * path arrays, are shared between operations, so each handler resets the ones it uses before it
 * starts.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.VisualBasic.FileIO;
using System.Diagnostics;
using HundredMilesSoftware.UltraID3Lib;

using SearchOption = System.IO.SearchOption;

namespace RenameFile
{
    public partial class FormMain : Form
    {


        /// <summary>
        /// Running number for the prefix or suffix that biendoichuoi adds. Renamefile sets it to 0
        /// before a folder's files and again before its subfolders, and each numbered name advances
        /// it by one.
        /// </summary>
        private int stt;
        /// <summary>
        /// Count of files Demsoluongfile found under the chosen path; handlers use it, or ten times
        /// it, as the progress bar maximum. Callers zero it before a recount because Demsoluongfile
        /// adds to it.
        /// </summary>
        public int tongSofile = 0;
        /// <summary>
        /// Set from the prompt in bttimfiletrung_Click. When true, timfiletrung also deletes files
        /// whose names match after accent removal and lowercasing, even when their MD5 differs.
        /// </summary>
        public bool trungten = false;
        /// <summary>
        /// Preview switch: while true, Renamefile works out, records and lists every new name but
        /// moves nothing.
        /// </summary>
        public bool _xemTruoc = false;
        /// <summary>
        /// Original file paths from the last run of Renamefile, in the order it visited them. The
        /// array starts at 5000 slots and doubles when full.
        /// </summary>
        private string[] copyFile = new string[5000];
        /// <summary>
        /// New path for each entry of copyFile, at the same index, so Undo can map a current path
        /// back to its original.
        /// </summary>
        private string[] copyFileMoi = new string[5000];
        /// <summary>
        /// Used-slot count shared by several operations: copyFile in Renamefile, and mangtenfile
        /// and mangmafile in the duplicate search and folder comparison. Rename, duplicate search
        /// and comparison set it to 0 before starting, because the collectors write at this index
        /// and then advance it.
        /// </summary>
        private int demFile = 0;
        /// <summary>
        /// Count of entries in mangtenfile2 during folder comparison; Undo reuses it to hold a
        /// found index.
        /// </summary>
        private int demFile2 = 0;
        /// <summary>
        /// Counter for number-only names and for the temporary suffix of folder moves in
        /// Renamefile. It is reset per folder there and saved around each recursion.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Paths collected from the chosen folder for the duplicate search and the comparison. The
        /// array has a fixed 50000 slots and is filled from index 0 up to demFile.
        /// </summary>
        private string[] mangtenfile = new string[50000];
        /// <summary>
        /// Paths of the second folder in Sosanh2thumuc, filled up to demFile2.
        /// </summary>
        private string[] mangtenfile2 = new string[50000];
        /// <summary>
        /// MD5 hex string of the file at the same index of mangtenfile; xoa keeps the two arrays
        /// aligned when it removes an entry.
        /// </summary>
        private string[] mangmafile = new string[50000];
        /// <summary>
        /// Zero-padding width for numbers: the digit count of the folder's file count. 9 files give
        /// 1 and "7"; 250 files give 3 and "007".
        /// </summary>
        private int SoChuSo;
        /// <summary>
        /// The controls from here on are created, placed and wired to the handlers below by
        /// InitializeComponent.
        /// </summary>
        private TextBox txtDauVao;
        private Button btrename;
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
        private Button buttonXemThu;
        private GroupBox groupBox6;
        private Label label7;
        private TextBox txtcatbo;
        private Button btUndo;
        private Button btreset;
        private GroupBox groupBox7;
        private RadioButton raBoKhoangTrang;
        private RadioButton raPhucHoiKhoangTrang;
        private Label label8;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private Button btphongtokq;
        private CheckBox checktrim;
        private Button btTT;
        private Button bttimtrung;
        private Button btxoachitiet;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Button btCopytenfile;
        private Button btSosanh;
        private Button btCheckmd5;
        private Button btxuat2;
        private Button bttitleFile;
        private TextBox txtDuoi;
        private Label label9;
        private ProgressBar progressBar1;
        private ListBox listBoxTencu;
        private ListBox listBoxTenmoi;
        private Label label10;
        private Label label11;
        private Button buttonrefresh;
        private CheckBox chkExplorer;
        private GroupBox groupBox10;
        private RadioButton radioSttCuoi;
        private RadioButton radioSttDau;
        private RadioButton radioButton1;
        private CheckBox chkLog;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private RadioButton radioBosttCuoi;
        private RadioButton radioBoStt;

        public FormMain()
        {
            // Creates the controls and hooks up the event handlers that the rest of the class
            // relies on.
            InitializeComponent();
        }

        /// <summary>
        /// With a "*" in the pattern, the part before it and the part after it mark a span:
        /// everything from the first match of the first part to the end of the first match of the
        /// second part after it is replaced. Pattern "(*)" with replacement "" turns
        /// "Song (live) A" into "Song  A". Without "*", every plain occurrence is replaced.
        /// </summary>
        public string thaythe(string dauvao, string a, string b)
        {
            string tam = "";
            string dau = "";
            string cuoi = "";
            if (a.IndexOf("*") != -1)
            {
                // dau is the text before the first "*", so "(*)" gives "(". An empty dau matches
                // at index 0, so "*)" spans from the start of the name.
                dau = a.Substring(0, a.IndexOf("*"));
                // cuoi is the rest of the pattern after the first "*", here ")". Its length,
                // a.Length - dau.Length - 1, takes everything that remains, so any further "*"
                // stays part of cuoi as a literal.
                cuoi = a.Substring(a.IndexOf("*") + 1, a.Length - dau.Length - 1);
                int vitridau = dauvao.IndexOf(dau);
                // The end marker is searched only after the start marker.
                int vitricuoi = vitridau == -1 ? -1 : dauvao.IndexOf(cuoi, vitridau + dau.Length);
                if (vitridau != -1 && vitricuoi != -1)
                {
                    // The span runs from the start marker through the end of the end marker. In
                    // "Song (live) A", vitridau is 5 and vitricuoi is 10, so the length is 10 + 1
                    // - 5 = 6 and tam is "(live)".
                    tam = dauvao.Substring(vitridau, vitricuoi + cuoi.Length - vitridau);
                    // Replace swaps every occurrence of that exact span text, so an identical span
                    // elsewhere in the name is replaced too, while a different span such as
                    // "(demo)" is not.
                    dauvao = dauvao.Replace(tam, b);
                }
            }
            else dauvao = dauvao.Replace(a, b);

            return dauvao;
        }

        /// <summary>
        /// Splits on single spaces, gives each non-empty word an upper first letter and a lower
        /// rest, and joins the words with one space. "hELLO   wORLD" becomes "Hello World", so runs
        /// of spaces collapse. Null or empty input comes back unchanged.
        /// </summary>
        public static string ToFirstUpper(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            string tam = "";
            string[] temp = s.Split(' ');
            foreach (string x in temp)
            {
                if (x.Trim() != "")
                {
                    if (x.Length > 1) tam = tam + x.Substring(0, 1).ToUpper() + x.Substring(1).ToLower() + " ";
                    else tam = tam + x.ToUpper() + " ";
                }
            }
            return tam.Trim();
        }
        /// <summary>
        /// Lowercases the whole string, then uppercases only its first character: "hELLO wORLD"
        /// becomes "Hello world". For an empty string Substring throws, the catch writes the error
        /// to the console, and "" is returned.
        /// </summary>
        public string OneSupper(string s)
        {
            s = s.ToLower();
            try
            {
                string tam = s.Substring(0, 1);
                s = tam.ToUpper() + s.Substring(1, s.Length - 1);

            }
            catch (Exception loi)
            {
                Console.WriteLine(loi);
            }
            return s;
        }

        /// <summary>
        /// Moves each file directly in _dauVao to _tenMoi plus a running number from 0 plus its own
        /// extension, in the order Directory.GetFiles returns. With "bai", "x.mp3" and "y.txt"
        /// become "bai0.mp3" and "bai1.txt". Subfolders are not entered.
        /// </summary>
        public void DoiTen(string _dauVao, string _tenMoi)
        {
            int dem = 0;
            string[] fileEntries = Directory.GetFiles(_dauVao);
            foreach (string fileName in fileEntries)
            {
                File.Move(fileName, Path.GetDirectoryName(fileName) + "\\" + _tenMoi + dem + Path.GetExtension(fileName));
                // Prints the new base name to the console after the move.
                Console.WriteLine("New Name:" + Path.GetFileNameWithoutExtension(Path.GetDirectoryName(fileName) + "\\" + _tenMoi + dem + Path.GetExtension(fileName)));
                dem = dem + 1;
            }

        }

        /// <summary>
        /// Strips Vietnamese diacritics: "Tiếng Việt" becomes "Tieng Viet".
        /// </summary>
        public string bodau(string accented)
        {
            Regex r = new Regex(@"\p{IsCombiningDiacriticalMarks}+");

            // FormD splits each accented letter into its base letter plus combining marks, which
            // the regex then deletes. đ and Đ are letters of their own with no decomposition, so
            // they are mapped by hand.
            string normalized = accented.Normalize(NormalizationForm.FormD);
            return r.Replace(normalized, string.Empty).Replace('đ', 'd').Replace('Đ', 'D');
        }
        /// <summary>
        /// Turns one base name, without extension, into its new form by applying the chosen options
        /// in a fixed order: numbering, accent removal, case, spaces, cut at a character, replace,
        /// number-only name, cut to length, added word and trim. Later steps see the output of
        /// earlier ones, so a "07_" prefix is itself subject to cut to length, and a number-only
        /// name still gets the added word. Numbering advances stt and number-only names advance i,
        /// so callers must call it once per name, in order.
        /// </summary>
        public string biendoichuoi(string a)
        {

            // The numbering radio buttons share groupBox10, so at most one of these four branches
            // runs. A prefix with stt 7 and SoChuSo 2 gives "07_name".
            if (radioSttDau.Checked)
            {
                a = stt.ToString("D" + SoChuSo) + "_" + a;
                stt++;
            }
            if (radioBosttCuoi.Checked)
            {
                // Keeps only the text before the last "_". A name with no "_" is kept whole.
                if (a.LastIndexOf('_') != -1) a = a.Substring(0,a.LastIndexOf('_'));
            }
            // Drops everything up to and including the first "_", so "07_name" becomes "name".
            // Without "_", IndexOf is -1 and the length becomes a.Length, so the name is kept
            // whole.
            if (radioBoStt.Checked)
            {
               a= a.Substring(a.IndexOf('_')+1,a.Length-a.IndexOf('_')-1);
            }
            // Suffix form of the numbering: "name" with stt 7 and SoChuSo 2 gives "name_07".
            if (radioSttCuoi.Checked)
            {
                a = a  + "_"+ stt.ToString("D" + SoChuSo);
                stt++;
            }
            // Loại bỏ dấu tiếng việt
            if (checkBoDau.Checked) a = bodau(a);
            // Viết hoa chữ đầu hay toàn bộ         
            if (raChuDau.Checked) a = OneSupper(a);
            // All seven options of groupBox5 are radio buttons in one group, so only one of these
            // case or space steps, or the number-only name, applies. raChuDau capitalizes the
            // first letter of the whole name; raVietHoa capitalizes the first letter of every
            // word.
            if (raVietHoa.Checked) a = ToFirstUpper(a);
            if (raupper.Checked) a = a.ToUpper();
            if (raVietThuong.Checked) a = a.ToLower();
            // Loại bỏ khoảng trắng hoặc phục hồi khoảng trắng
            if (raBoKhoangTrang.Checked)
            {
                // Capitalizing each word before removing spaces keeps word starts visible. "bai
                // hat hay" becomes "Bai Hat Hay" and then "BaiHatHay", which PhucHoiKhoangTrang
                // can turn back into "Bai Hat Hay".
                a = ToFirstUpper(a);
                a = LoaiKhoangTrang(a);
            }
            if (raPhucHoiKhoangTrang.Checked)
            {
                a = PhucHoiKhoangTrang(a);
            }
            // Cắt bỏ phần cuối             
            try
            {
                // Only the first character typed is used, and the name is cut before its first
                // occurrence: with "-", "Song - Artist" becomes "Song ". When the character is
                // absent, IndexOf returns -1, Substring throws, and the catch leaves the name as
                // it was.
                char[] c = txtcatbo.Text.ToCharArray();
                if (txtcatbo.Text != "") a = a.Substring(0, a.IndexOf(c[0]));
            }
            catch
            {
            }
            // Thay thế
            if (txtThayThe.Text != "") a = thaythe(a, txtThayThe.Text, txtBang.Text);

            // Bỏ toàn bộ tên cũ thay bằng số
            if (raBoTen.Checked)
            {
                // Uses counter i rather than stt, so this numbering starts at 1, not 0. Renamefile
                // resets i for each folder, so its files and then its subfolders run 1, 2, 3.
                a = (i + 1).ToString("D" + SoChuSo);
                i++;
            }
            // Cắt từ File Name
            try
            {
                // Keeps the first N characters when radioDau is chosen, and otherwise the last N,
                // even when neither radio is chosen: "abcdef" with 3 gives "abc" or "def". An
                // empty or non-numeric box, or an N larger than the name, makes Parse or Substring
                // throw, and the name stays unchanged.
                if (radioDau.Checked)
                {
                    a = a.Substring(0, int.Parse(txtKytu.Text.Trim()));

                }
                else
                {
                    a = a.Substring(a.Length - int.Parse(txtKytu.Text.Trim()), int.Parse(txtKytu.Text.Trim()));
                }
            }
            catch
            {
            }
            // Thêm từ mới
            if (radioVaoDau.Checked)
            {
                // The check uses the trimmed text, but the word is added as typed, spaces
                // included; a box holding only spaces adds nothing. When radioVaoDau is not
                // chosen, the word goes at the end.
                if (txtThemTu.Text.Trim() != "") a = txtThemTu.Text + a;
            }
            else
            {
                if (txtThemTu.Text.Trim() != "") a = a + txtThemTu.Text;
            }
            // The final trim removes spaces left at either end by cutting, replacing or adding,
            // for example the trailing space of "Song " from the cut step.
            if (checktrim.Checked) a = a.Trim();
            return a;
        }
        /// <summary>
        /// Renames the files of one folder, then its subfolders, recursing into them when
        /// subfolders are included, and lists each result in listBoxTenmoi. A real rename calls it
        /// on a worker thread, so every list and progress update goes through Invoke; the preview
        /// calls it on the UI thread, where Invoke runs the delegate directly. Both loops work on
        /// names sorted without case, so numbering follows alphabetical order. Any error outside
        /// the inner catches ends the walk of this folder.
        /// </summary>
        public void Renamefile(string _dauVao)
        {
            // i restarts per folder, so number-only names count 1, 2, 3 again in each folder.
            i = 0;
            try
            {
                String[] mangTam = Directory.GetFiles(_dauVao);
                Array.Sort(mangTam, StringComparer.OrdinalIgnoreCase);
                stt = 0;
                // SoChuSo is the number of digits in the file count. 12 files give 2, so the first
                // number is "00"; number-only names start at 1, and the twelfth is "12".
                SoChuSo = mangTam.Length.ToString().ToCharArray().Length;
                foreach (string s in mangTam)
                {

                    // One step per file; the bar's Maximum was set from tongSofile before the
                    // thread started.
                    progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.PerformStep(); }));
                    // Records the original path in visit order, and in copyFileMoi the path it is
                    // given. Undo finds each file by that new path. Both arrays grow when full.
                    if (demFile == copyFile.Length)
                    {
                        Array.Resize(ref copyFile, demFile * 2);
                        Array.Resize(ref copyFileMoi, demFile * 2);
                    }
                    copyFile[demFile++] = s;
                    // Only the base name goes through biendoichuoi; the extension is handled apart
                    // from the name options.
                    string tam = Path.GetFileNameWithoutExtension(s);
                    tam = biendoichuoi(tam);
                    // Lấy đường dẫn thư mục
                    string dirname = Path.GetDirectoryName(s);
                    string tenmoi = "";
                    // An empty txtDuoi keeps the original extension, dot included. Otherwise a dot
                    // and the typed text replace it, so "a.MP3" with "mp3" becomes "a.mp3".
                    if (txtDuoi.Text.Trim() == "") tenmoi = dirname + "\\" + tam + Path.GetExtension(s);
                    else tenmoi = dirname + "\\" + tam + "." + txtDuoi.Text;
                    // Recorded for previews as well, at the index just used for copyFile.
                    copyFileMoi[demFile - 1] = tenmoi;
                    // The comparison is ordinal, so a change in case alone still counts as a
                    // change. In preview, and when the new path equals the old one, the else
                    // branch lists only the transformed base name, without extension.
                    if (s != tenmoi && !_xemTruoc)
                    {
                        try
                        {
                            // A failed move, for example when the target name exists, is
                            // skipped, and the file is not listed as renamed.
                            File.Move(s, tenmoi);
                        }
                        catch
                        {
                            continue;
                        }
                        // Real renames are listed with their final extension, either the original
                        // one or the one from txtDuoi.
                        if (txtDuoi.Text.Trim() == "")
                        {
                            listBoxTenmoi.Invoke(new MethodInvoker(
                            delegate()
                            {
                                listBoxTenmoi.Items.Add(tam + Path.GetExtension(s));
                            }));
                        }
                        else
                        {
                            listBoxTenmoi.Invoke(new MethodInvoker(
                           delegate()
                           {
                               listBoxTenmoi.Items.Add(tam + "." + txtDuoi.Text);
                           }));
                        }
                    }
                    else this.listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(tam); }));
                }
                //-------------------------------------------------------
                string[] mangThuMuc = Directory.GetDirectories(_dauVao);
                // Folders are numbered separately from files: stt starts again at 0, while SoChuSo
                // still comes from this folder's file count, so with 12 files the folders get two
                // digits too.
                Array.Sort(mangThuMuc, StringComparer.OrdinalIgnoreCase);
                stt = 0;
                foreach (string s in mangThuMuc)
                {
                    string ten_Folder;
                    // Tạo biến để đổi tên thư mục 
                    string ten;
                    int vitri;
                    // Loại bỏ đường dẫn thư mục cha
                    ten = Path.GetFileName(s);
                    // vitri is the length of the parent path including its trailing separator.
                    // s.Substring(0, vitri) is therefore the parent folder.
                    vitri = s.Length - ten.Length;

                    // Lấy tên folder hiện tại
                    ten_Folder = Path.GetFileName(s);
                    // Thực hiện thay đổi thành tên mới
                    ten_Folder = biendoichuoi(ten_Folder);
                    // The recursion sets stt, SoChuSo and i for its own folder; they are given back below.
                    int sttCha = stt, soChuSoCha = SoChuSo, iCha = i;
                    // In a real run the folder is moved, and when subfolders are included the walk
                    // continues in its new path, since the old one no longer exists. Any failure
                    // skips both the listing and the recursion for that folder.
                    if (!_xemTruoc)
                    {
                        try
                        {
                            // Directory.Move rejects a destination that is the same folder as the
                            // source, compared without case. The folder therefore first goes to a
                            // temporary name, the new name followed by i, and then to the final
                            // name. This lets a case-only change or an unchanged name pass, for
                            // example "bai hat" to "Bai Hat" by way of "Bai Hat0".
                            Directory.Move(s + "\\", s.Substring(0, vitri) + ten_Folder + i + "\\");
                            Directory.Move(s.Substring(0, vitri) + ten_Folder + i + "\\", s.Substring(0, vitri) + ten_Folder + "\\");
                            // Nếu thay đổi xong rồi thì ghi lại tên mới lên listbox
                            listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(ten_Folder); }));
                            //---- Đệ quy folder con -- 
                            if (checksubfoder.Checked) Renamefile(s.Substring(0, vitri) + ten_Folder + "\\");
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Preview lists the new folder name but recurses into the folder under its
                        // unchanged name, ten.
                        listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(ten_Folder); }));
                        //---- Đệ quy folder con -- 
                        if (checksubfoder.Checked) Renamefile(s.Substring(0, vitri) + ten + "\\");
                    }
                    // Without raBoTen, i moves only in the step after this one, so the folders of
                    // this loop take the temporary suffixes 0, 1, 2 in turn.
                    stt = sttCha; SoChuSo = soChuSoCha; i = iCha;
                    // Numbering by name has already advanced i for this folder.
                    if (!raBoTen.Checked) i++;
                }
            }
            catch
            {
                // Reached when the folder cannot be listed. A message appears only for an empty
                // path; other errors, such as a missing folder, end silently.
                if (txtDauVao.Text.Trim() == "") MessageBox.Show("Bạn chưa chọn đường dẫn rồi");
            }
        }

        /// <summary>
        /// Hashes the whole file with MD5 and returns 32 lowercase hex digits. Opening or reading
        /// errors propagate to the caller, which catches them.
        /// </summary>
        public string GetMD5HashFromFile(string fileName)
        {
            FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] retVal = md5.ComputeHash(file);
            file.Close();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                // x2 writes each of the 16 bytes as two lowercase hex digits, padded with 0: byte
                // 10 becomes "0a".
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }
        // tìm file trùng

        public void laydanhsachfile(string _dauVao)
        {
            // Stores each file's MD5 and path at index demFile of mangmafile and mangtenfile,
            // stepping the bar per file, then recurses into subfolders when they are included.
            // Files are taken in Directory.GetFiles order, unsorted, and a folder's files come
            // before its subfolders. A file that cannot be hashed throws into the catch, which
            // ends this folder's walk.
            try
            {
                string[] a = Directory.GetFiles(_dauVao);
                string[] b = Directory.GetDirectories(_dauVao);
                foreach (string s in a)
                {
                    // The hash is stored before demFile advances on the next line, so both arrays
                    // use the same index.
                    mangmafile[demFile] = GetMD5HashFromFile(s);
                    mangtenfile[demFile++] = s;
                    progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.PerformStep(); }));
                }

                if (checksubfoder.Checked) foreach (string s in b)
                {
                    laydanhsachfile(s);
                }
            }
            catch
            {
            }
        }
        // check mã MD5 xem có file copy hay không
        public void checkmaMd5hangloat(string _dauVao)
        {
            // Lists the MD5 of each file, sorted by name without case. With subfolders included,
            // it lists each folder name just before that folder's own hashes. A file that cannot
            // be read is skipped on its own and still counts one progress step.
            try
            {
                String[] a = Directory.GetFiles(_dauVao);
                String[] b = Directory.GetDirectories(_dauVao);
                Array.Sort(a, StringComparer.OrdinalIgnoreCase);
                Array.Sort(b, StringComparer.OrdinalIgnoreCase);
                foreach (string s in a)
                {
                    try
                    {
                        listBoxTenmoi.Invoke(new MethodInvoker(
                            delegate()
                            {
                                // The hash is computed inside the Invoke delegate, so the file is
                                // read on the UI thread; a failure there comes back out of Invoke
                                // into the catch around it.
                                listBoxTenmoi.Items.Add(GetMD5HashFromFile(s));
                            }));
                    }
                    catch
                    {
                    }
                    progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.PerformStep(); }));
                }
                if (checksubfoder.Checked) foreach (string s in b)
                    {
                        listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(Path.GetFileName(s)); }));
                        checkmaMd5hangloat(s);
                    }
            }
            catch
            {
            }
        }
        public void laydanhsachfile3(string _dauVao)
        {
            // Collects paths only, no hashes, into mangtenfile from index demFile, for the first
            // folder of Sosanh2thumuc. Files come in Directory.GetFiles order, with subfolders
            // after a folder's files.
            try
            {
                string[] a = Directory.GetFiles(_dauVao);
                string[] b = Directory.GetDirectories(_dauVao);
                foreach (string s in a)
                {
                    mangtenfile[demFile++] = s;
                }
                if (checksubfoder.Checked)
                    foreach (string s in b)
                    {
                        laydanhsachfile3(s);
                    }
            }
            catch
            {
            }
        }
        public void laydanhsachfile2(string _dauVao)
        {
            // Same walk as laydanhsachfile3, but it fills mangtenfile2 and demFile2 for the second
            // folder.
            try
            {
                String[] a = Directory.GetFiles(_dauVao);
                String[] b = Directory.GetDirectories(_dauVao);
                foreach (string s in a)
                {
                    mangtenfile2[demFile2++] = s;
                }
                if (checksubfoder.Checked)
                    foreach (string s in b)
                    {
                        laydanhsachfile2(s);
                    }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes entry k from mangtenfile and mangmafile together by shifting later entries down
        /// one place, keeping the arrays aligned. With demFile 4 and k 1, entries 2 and 3 move to 1
        /// and 2, and demFile becomes 3.
        /// </summary>
        public void xoa(int k)
        {
            for (int i = k; i < demFile - 1; i++)
            {
                mangtenfile[i] = mangtenfile[i + 1];
                mangmafile[i] = mangmafile[i + 1];
            }
            demFile = demFile - 1;
        }
        /// <summary>
        /// Compares every pair of collected entries. Entry i is kept; a matching entry j is listed,
        /// sent to the recycle bin and removed with xoa, and j steps back because xoa moved the
        /// next entry into slot j. Since i = 0 removes all its later copies first, the copy met
        /// earliest in the walk survives. Two entries with different paths match on equal MD5, or,
        /// when trungten is set, on equal file names after bodau and lowercasing.
        /// </summary>
        public void timfiletrung()
        {
            for (int i = 0; i < demFile; i++)
            {
                for (int j = 0; j < demFile; j++)
                {
                    String tenfile = mangtenfile[i];
                    String tenfile2 = mangtenfile[j];
                    String md51 = mangmafile[i];
                    String md52 = mangmafile[j];
                    // A pair with the same path is the entry compared with itself, which is never
                    // treated as a duplicate.
                    if (md51 == md52 && tenfile != tenfile2)
                    {
                        listBoxTenmoi.Invoke(new MethodInvoker(delegate()
                             {
                                 listBoxTenmoi.Items.Add(tenfile + "    <==>    " + tenfile2);
                                 listBoxTenmoi.Items.Add("Vì trùng mã MD5 " + md51);
                             }));
                        // The Visual Basic FileSystem call moves the file to the recycle bin
                        // rather than deleting it outright, showing a dialog only on error.
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(tenfile2, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                        xoa(j);
                        j--;
                    }
                    else
                    {
                        if (trungten)
                        {
                            // Compares names only, across any folders: "Bài Hát.mp3" and "bai
                            // hat.mp3" match even when their content differs.
                            if (bodau(Path.GetFileName(tenfile)).ToLower() == bodau(Path.GetFileName(tenfile2)).ToLower() && tenfile != tenfile2)
                            {
                                listBoxTenmoi.Invoke(new MethodInvoker(delegate()
                                {
                                    listBoxTenmoi.Items.Add(tenfile + "    <=>    " + tenfile2);

                                }));
                                Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(tenfile2, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                                xoa(j);
                                j--;
                            }
                        }
                    }

                }
                // One step per outer entry; the bar was set back to 0 after the hashing phase.
                progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.PerformStep(); }));
            }
        }
        /// <summary>
        /// Moves each file currently in the folder that the last rename gave its name back to the
        /// path recorded for it in copyFile. Only the top folder is walked, which is why the Undo
        /// button is hidden while subfolders are included.
        /// </summary>
        public void Undo(string _dauvao)
        {
            String[] a = Directory.GetFiles(_dauvao);
            Array.Sort(a, StringComparer.OrdinalIgnoreCase);
            foreach (string s in a)
            {
                try
                {
                    // The file is looked up by its path written the way Renamefile wrote it. A
                    // file whose current path already equals the recorded one is left alone.
                    demFile2 = Array.IndexOf(copyFileMoi, Path.GetDirectoryName(s) + "\\" + Path.GetFileName(s));
                    if (demFile2 != -1 && s != copyFile[demFile2])
                    {
                        try
                        {
                            File.Move(s, copyFile[demFile2]);

                        }
                        catch
                        {
                        }
                        // The original name is listed after the move attempt; Undo runs on the UI
                        // thread, so the list is updated without Invoke.
                        listBoxTenmoi.Items.Add(Path.GetFileName(copyFile[demFile2]));
                    }
                    demFile2++;
                }
                catch
                {
                }
            }

        }
        //---------------------------------------
        public void reset()
        {
            // Clears the text boxes and unchecks the radio buttons in groupBox1 to groupBox6,
            // along with any text box placed directly on the form, then sets the check boxes back.
            // The path box sits in groupBox7 and the numbering choice in groupBox10, so both keep
            // their values.
            foreach (Control control in this.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in groupBox1.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in groupBox2.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in groupBox3.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in groupBox4.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in groupBox5.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
            foreach (Control control in groupBox6.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Clear();
                }
            }
             foreach (Control control in groupBox1.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in groupBox2.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in groupBox3.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in groupBox4.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in groupBox5.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
            foreach (Control control in groupBox6.Controls)
            {
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
            }
             // Unchecking subfolders, when it was checked, fires checksubfoder_CheckedChanged,
             // which recounts the files and shows Undo again; checktrim returns to its checked
             // start state.
             checksubfoder.Checked = false;
            raBoTen.Checked = false;
            raChuDau.Checked = false;
            checkBoDau.Checked = false;
            checktrim.Checked = true;
        }
        // loại bỏ khoảng trắng giữa chuỗi
        public string LoaiKhoangTrang(string s)
        {
            // Removes only the space character; tabs and other whitespace stay. "Bai Hat" becomes
            // "BaiHat".
            string tam = "";
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != ' ')
                    tam = tam + s[i];
            }
            return tam;
        }

        /// <summary>
        /// Inserts a space before each ASCII capital A to Z, then trims the
        /// leading one, so "MySongTitle" becomes "My Song Title". Accented capitals such as "Đ" do
        /// not start a new word.
        /// </summary>
        public string PhucHoiKhoangTrang(string s)
        {
            string token = "";
            for (int i = 0; i < s.Length; i++)
            {

                // Each capital gets its own space, so runs of capitals split apart: "MP3Song"
                // becomes " M P3 Song", and after trimming "M P3 Song".
                if (s[i] >= 'A' && s[i] <= 'Z')

                    token = token + " " + s[i];
                else
                    token = token + s[i];
            }
            return token.Trim();
        }

        // Xóa thông tin trong file nhạc

        public void xoachitiet(string dauvao)
        {
            // Reads the ID3 tags of each file with UltraID3, lists artist, album and title, clears
            // the tags and writes the file back; a file that cannot be read or written is skipped.
            // With subfolders included, it then walks each subfolder the same way.
            String[] a = Directory.GetFiles(dauvao);
            foreach (String s in a)
            {
                try
                {
                    UltraID3 u = new UltraID3();
                    u.Read(s);
                    listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(
                    u.Artist + "  " + u.Album + "  " + u.Title); }));
                    // Clear id3 tag         
                    u.Clear();
                    // save changes to mp3 file
                    try
                    {
                        u.Write();
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
                progressBar1.Invoke(new MethodInvoker(delegate() { 
                    progressBar1.PerformStep();
                    // Maximum is ten times tongSofile and PerformStep moves by the default Step of
                    // 10, so the bar fills after tongSofile files. A full bar is set back to 0, so
                    // a walk longer than the count keeps moving.
                    if (progressBar1.Value == progressBar1.Maximum) progressBar1.Value = 0;
                }));

            }
            if (checksubfoder.Checked)
            {
                String[] c = Directory.GetDirectories(dauvao);
                foreach (String s in c)
                {
                    xoachitiet(s);
                }
            }
        }

        public void copytenfilevaotitle(string dauvao)
        {
            // Writes each file's base name into its ID3 title and lists the name. With subfolders
            // included, it lists each folder name before walking that folder; unreadable files are
            // skipped.
            String[] a = Directory.GetFiles(dauvao);
            foreach (String s in a)
            {
                try
                {
                    UltraID3 u = new UltraID3();
                    u.Read(s);
                    string tenfile = Path.GetFileNameWithoutExtension(s);
                    listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(tenfile); }));
                    u.Title = tenfile;
                    u.Write();
                }
                catch
                {
                }
                progressBar1.Invoke(new MethodInvoker(delegate() { 
                        progressBar1.PerformStep();
                        if (progressBar1.Value == progressBar1.Maximum) progressBar1.Value = 0;
                }));
            }
            if (checksubfoder.Checked)
            {
                String[] c = Directory.GetDirectories(dauvao);
                foreach (String s in c)
                {
                    listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(Path.GetFileName(s)); }));                  
                    copytenfilevaotitle(s);
                }
            }
        }
       
        public void copyTitleSangTenfile(string dauvao)
        {
            // The reverse of copytenfilevaotitle: each file is renamed to its ID3 title plus its
            // own extension, under the conditions below.
            String[] a = Directory.GetFiles(dauvao);
            foreach (String filename in a)
            {
                try
                {
                    UltraID3 u = new UltraID3();
                    u.Read(filename);
                    string tenfile = Path.GetFileNameWithoutExtension(filename);
                    string title = u.Title;


                    // GetFullPath resolves "..", so a title such as "..\x" yields a different
                    // folder and fails the folder check below.
                    string tenmoi = Path.GetDirectoryName(filename) + "\\" + title + Path.GetExtension(filename);
                    string thuMucGoc = Path.GetDirectoryName(Path.GetFullPath(filename));
                    string thuMucMoi = Path.GetDirectoryName(Path.GetFullPath(tenmoi));
                    // The rename happens only when the title is not empty, differs from the current
                    // name and the new path stays in the same folder, compared without case. A title
                    // containing path separators is therefore never used to move the file elsewhere.
                    if (!string.IsNullOrEmpty(title) && tenfile != title && string.Equals(thuMucGoc, thuMucMoi, StringComparison.OrdinalIgnoreCase))
                    {
                        try
                        {
                            File.Move(filename, tenmoi);
                        }
                        catch
                        {
                        }
                        // Listed after the move attempt, as the title plus the original extension.
                        listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(title + Path.GetExtension(filename)); }));

                    }
                }
                catch
                {
                }
                progressBar1.Invoke(new MethodInvoker(delegate() 
                    { progressBar1.PerformStep();
                        if (progressBar1.Value == progressBar1.Maximum) progressBar1.Value = 0;
                    }));
            }
            if (checksubfoder.Checked)
            {
                String[] c = Directory.GetDirectories(dauvao);
                foreach (String s in c)
                {
                    listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add(Path.GetFileName(s)); }));
                    copyTitleSangTenfile(s);
                }
            }
        }

        public void Sosanh2thumuc()
        {
            // Asks for a second folder, collects the paths of both trees with the subfolder
            // setting, and lists each file whose bare name appears nowhere in the other tree. If
            // any line was listed, it offers to copy the missing files across, keeping their
            // relative paths. It runs on the UI thread, where Invoke runs its delegate directly.
            string thumuc2 = "";

            // temp1 gathers the files of folder 2 missing from folder 1, and temp2 the reverse;
            // each array is sized to hold a whole list.
            string[] temp1 = new string[mangtenfile2.Length];
            int dem1 = 0;
            int dem2 = 0;
            string[] temp2 = new string[mangtenfile.Length];

            //=======================================
            FolderBrowserDialog WhatPath = new FolderBrowserDialog();
            WhatPath.ShowNewFolderButton = true;
            WhatPath.Description = "Mời bạn chọn một thư mục để so sánh với thư mục: " + txtDauVao.Text;
            if (WhatPath.ShowDialog() == DialogResult.OK)
            {
                thumuc2 = WhatPath.SelectedPath;
                //==========================================            
                laydanhsachfile3(txtDauVao.Text);
                laydanhsachfile2(thumuc2);
                for (int i = 0; i < demFile; i++)
                {
                    // Names are compared ordinally, with case, ignoring folders, so "a.mp3" in any
                    // subfolder of the other tree counts as present. The extra pass with j equal
                    // to demFile2 is where a miss is detected.
                    for (int j = 0; j <= demFile2; j++)
                    {
                        if (j < demFile2 && Path.GetFileName(mangtenfile[i]) == Path.GetFileName(mangtenfile2[j]))
                        {
                            break;
                        }
                        else
                        {
                            // A file is reported missing once every entry of the other list,
                            // even none, has been checked without a match.
                            if (j == demFile2)
                            {
                                listBoxTenmoi.Invoke(new MethodInvoker(delegate()
                                {
                                    // Removing the root text shows the path relative to the chosen
                                    // folder, for example "\x\a.mp3".
                                    listBoxTenmoi.Items.Add("Không có file: " + mangtenfile[i].Replace(txtDauVao.Text, "")
                                    + " trong thư mục 2");
                                }));
                                temp2[dem2++] = mangtenfile[i];
                            }
                        }
                    }
                    progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.PerformStep(); }));
                }
                for (int i = 0; i < demFile2; i++)
                {
                    for (int j = 0; j <= demFile; j++)
                    {

                        if (j < demFile && Path.GetFileName(mangtenfile2[i]) == Path.GetFileName(mangtenfile[j]))
                        {
                            break;
                        }
                        else
                        {
                            if (j == demFile)
                            {
                                listBoxTenmoi.Invoke(new MethodInvoker(delegate()
                                {
                                    listBoxTenmoi.Items.Add("Không có file: " + mangtenfile2[i].Replace(thumuc2, "")
                                    + " trong thư mục 1");
                                }));
                                temp1[dem1++] = mangtenfile2[i];
                            }
                        }
                    }
                }
                // btSosanh_Click cleared the list before starting, so an empty list means no file
                // was reported missing.
                if (listBoxTenmoi.Items.Count == 0)
                {
                    listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add("2 thư mục không có sự khác biệt về file"); }));
                }
                else
                {
                    if (MessageBox.Show("Có sự khác biệt bạn có muốn đồng bộ hóa 2 thư mục không, nếu bạn chọn Yes những file còn thiếu sẽ được copy qua!", "Nhắc", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Clear(); }));
                        for (int i = 0; i < dem1; i++)
                        {
                            string dul1 = temp1[i];
                            // The target keeps the relative path under folder 1. With folder 2
                            // "D:\B" and folder 1 "D:\A", "D:\B\x\y.mp3" is copied to
                            // "D:\A\x\y.mp3", and "D:\A\x" is created if needed.
                            string dulieu2 = dul1.Replace(thumuc2, "");

                            dulieu2 = txtDauVao.Text + dulieu2;
                            try
                            {
                                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(dulieu2)))
                                {
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(dulieu2));
                                }
                            }
                            catch
                            {
                            }
                            // The copy overwrites a file already at the target.
                            System.IO.File.Copy(dul1, dulieu2, true);
                            listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add("...Đang copy " + Path.GetFileName(dulieu2)); }));

                        }
                        for (int i = 0; i < dem2; i++)
                        {
                            string dul2 = temp2[i];
                            string themmoi = dul2.Replace(txtDauVao.Text, "");
                            themmoi = thumuc2 + themmoi;
                            try
                            {
                                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(themmoi)))
                                {
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(themmoi));
                                }
                            }
                            catch
                            {
                            }
                            System.IO.File.Copy(dul2, themmoi, true);
                            listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add("...Đang copy " + Path.GetFileName(themmoi)); }));
                        }
                        listBoxTenmoi.Invoke(new MethodInvoker(delegate() { listBoxTenmoi.Items.Add("2 Thư mục đã được đồng bộ."); }));
                    }
                }
                // The counters go back to 0 for the next operation once a folder was chosen;
                // btSosanh_Click also clears them before starting.
                demFile = 0;
                demFile2 = 0;
            }//end if

        }
        //------------------------
        //Lưu lịch sử thao tác vào file log.txt
        //-------------------------
        public void GhiLogFile(string Chucnang)
        {

            // When chkLog is checked, appends a block to log.txt: a line with the time and the
            // operation name, the path, whether subfolders were included, then the old-name list
            // and the new-name list.
            try
            {
                if (chkLog.Checked)
                {
                    
                    StreamWriter sw = null;

                    try
                    {
                        // Environment.GetCommandLineArgs()[0] is the program path, so the log goes
                        // next to the executable.
                        String _file = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]) + "\\log.txt";
                        if (File.Exists(_file))
                        {
                            sw = File.AppendText(_file);
                        }
                        else
                        {
                            sw = File.CreateText(_file);
                        }
                        sw.WriteLine("----------------------------" + DateTime.Now.ToString().Trim() + "  " + Chucnang + "-------------------------------");
                        sw.WriteLine("Thư mục bị thay đổi:" + txtDauVao.Text);
                        if (checksubfoder.Checked) sw.WriteLine("Có bao gồm thư mục con");
                        else sw.WriteLine("KHÔNG bao gồm thư mục con");
                        sw.WriteLine("TÊN CŨ");
                        for (int i = 0; i < listBoxTencu.Items.Count; i++) sw.WriteLine(listBoxTencu.Items[i].ToString());
                        sw.WriteLine("TÊN MỚI");
                        for (int i = 0; i < listBoxTenmoi.Items.Count; i++) sw.WriteLine(listBoxTenmoi.Items[i].ToString());
                    }
                    finally
                    {
                        // The finally closes the writer even when a write fails; the outer catch
                        // then shows the error message.
                        if (sw != null)
                            sw.Close();
                    }
                }
            }
            catch
            {
                MessageBox.Show("Lỗi xảy ra trong quá trình ghi log");
            }
        }
        //-------------------------

        public int Demsoluongfile(string dauvao)
        {
            // Adds each file name of the folder to listBoxTencu and the file count to tongSofile,
            // then, with subfolders included, adds each subfolder name followed by its contents.
            // This is the row order Renamefile uses for the new names when subfolders are
            // included, so the two lists line up for the selection handlers. The return value is
            // the running total, so callers set tongSofile to 0 first; an unreadable or incomplete
            // path is caught and adds nothing.
            try
            {
                string[] dl = Directory.GetFiles(dauvao);
                Array.Sort(dl, StringComparer.OrdinalIgnoreCase);
                tongSofile = tongSofile + dl.Length;
                foreach (string s in dl)
                {
                    listBoxTencu.Items.Add(Path.GetFileName(s));
                }
                if (checksubfoder.Checked)
                {
                    string[] dl2 = Directory.GetDirectories(dauvao);
                    Array.Sort(dl2, StringComparer.OrdinalIgnoreCase);
                    foreach (string s in dl2)
                    {
                        listBoxTencu.Items.Add(Path.GetFileName(s));
                        Demsoluongfile(s);
                    }
                }
            }
            catch
            {
            }
            return tongSofile;
        }

        private void rename_Click(object sender, EventArgs e)
        {

            stt = 0;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = tongSofile;
            progressBar1.Value = 0;
            listBoxTenmoi.Items.Clear();
           
           if (txtDauVao.Text.Trim() == "")
            {
                MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                txtDauVao.Focus();
                return;
            }
            // Starting copyFile from slot 0 makes it hold only this run, which is what Undo maps
            // back.
            demFile = 0;
            listBoxTenmoi.Items.Clear();
            if (MessageBox.Show("Bạn có chắc không!", "Nhắc", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The rename runs on its own thread so the window keeps responding; Renamefile
                // posts its list and progress updates through Invoke.
                Thread a = new Thread(delegate()
                 {
                     Renamefile(txtDauVao.Text);
                     // Mở thư mục
                     try
                     {
                           // The path is quoted so that a folder name with spaces reaches Explorer
                           // as one argument.
                           if (chkExplorer.Checked) System.Diagnostics.Process.Start("explorer.exe", "\"" + txtDauVao.Text + "\"");
                     }
                     catch
                     {

                     }
                     // Logged after the rename finishes, so the log holds the complete new-name
                     // list.
                     GhiLogFile("RENAME");
                 });
                a.Start();
            }
        }

        private void buttonDuongdan_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog WhatPath = new FolderBrowserDialog();
            WhatPath.ShowNewFolderButton = true;
            // The dialog opens at the last saved path when that path still exists.
            if (System.IO.Directory.Exists(RenameFile.Properties.Settings.Default.defaultChasePath))
            {
                WhatPath.SelectedPath = RenameFile.Properties.Settings.Default.defaultChasePath;
            }
            if (WhatPath.ShowDialog() == DialogResult.OK)
            {
                // Setting the text fires txtDauVao_TextChanged, which recounts the files and also
                // saves the path.
                txtDauVao.Text = WhatPath.SelectedPath;
                RenameFile.Properties.Settings.Default.defaultChasePath = WhatPath.SelectedPath;
                RenameFile.Properties.Settings.Default.Save();
            }
        }

        private void buttonXemThu_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview runs Renamefile on the UI thread with _xemTruoc set, so names are
                // computed and listed but nothing is moved; the flag is cleared right after.
                _xemTruoc = true;
                this.listBoxTenmoi.Items.Clear();
                Renamefile(txtDauVao.Text);
                _xemTruoc = false;
            }
            catch (Exception loi)
            {
                if (txtDauVao.Text.Trim() == "") MessageBox.Show("Hình như bạn chưa chọn đường dẫn");
                else MessageBox.Show(loi.ToString());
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
                demFile2 = 0;
                this.listBoxTenmoi.Items.Clear();
                Undo(txtDauVao.Text);
                // The log records the list of restored names built by Undo.
                GhiLogFile("UNDO");
                try
                {
                    // Process.Start on a folder path opens that folder in a shell window.
                    if (chkExplorer.Checked) Process.Start(txtDauVao.Text);
                }
                catch
                {

                }
            }
            catch
            {


                MessageBox.Show("Phải rename trước khi undo!");
            }
        }

        private void btreset_Click(object sender, EventArgs e)
        {
            reset();

        }

        //-------------------------
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Khởi tạo đối tượng của lớp ToolTip.
            ToolTip toolTip = new ToolTip();
            // Attaches hover help texts to the main buttons and the path box.
            toolTip.SetToolTip(this.btreset, "Thiết lập lại giá trị ban đầu");
            toolTip.SetToolTip(this.btUndo, "Khôi phục lại tên file ban đầu trước khi rename");
            toolTip.SetToolTip(this.btrename, "Thực hiện đổi tên dựa vào các thiết lập trên.");
            toolTip.SetToolTip(this.buttonXemThu, "Xem thử trước tên file sau khi rename ở ô kết quả trước khi thực hiện rename thực sự");
            toolTip.SetToolTip(this.btphongtokq, "Phóng to vùng kết quả để xem dễ dàng hơn");
            toolTip.SetToolTip(this.btTT, "Thông tin tác giả phần mềm");
            toolTip.SetToolTip(this.txtDauVao, "Đây là ô đường dẫn, có thể nhập bằng tay, copy paste vào, hoặc chọn từ nút bên cạnh ");
            toolTip.SetToolTip(this.bttimtrung, "Tìm những file trùng ở thu mục trên");
            toolTip.SetToolTip(this.btxoachitiet, "Xóa những chi tiết linh tinh trong file nhạc như " +
           "Album, Title");
            toolTip.SetToolTip(this.btSosanh, "So sánh 2 thư mục để tìm ra các file khác nhau giữa 2 thư mục, tự động copy phần thiếu từ thư mục này sang thư mục kia nếu bạn cho phép");
            toolTip.SetToolTip(this.btxuat2, "Xuất toàn bộ kết quả ra file văn bản!");
            toolTip.SetToolTip(this.btCheckmd5, "Check mã MD5 hàng loạt trong thư mục trên");



        }

        private void checksubfoder_CheckedChanged(object sender, EventArgs e)
        {

            if (checksubfoder.Checked) btUndo.Hide() ;
            else btUndo.Show();
            // Including or excluding subfolders changes which files count, so the old-name list
            // and tongSofile are rebuilt.
            listBoxTencu.Items.Clear();
            tongSofile = 0;
            Demsoluongfile(txtDauVao.Text);
        }

        private void btphongtokq_Click(object sender, EventArgs e)
        {
           
                // Hands the result list to a separate frmKetQua window.
                frmKetQua frm = new frmKetQua(listBoxTenmoi);
                frm.Show();
       
        }

        private void btTT_Click(object sender, EventArgs e)
        {
            TacGia tg = new TacGia();
            tg.Show();
        }

        /// <summary>
        /// This handler and the ones below swap each button's background between its hovered and
        /// normal image.
        /// </summary>
        private void rename_MouseHover(object sender, EventArgs e)
        {
            btrename.BackgroundImage = global::RenameFile.Properties.Resources.Nav_unlock;
        }

        private void rename_MouseLeave(object sender, EventArgs e)
        {
            btrename.BackgroundImage = global::RenameFile.Properties.Resources.Nav_unlock_down;
        }

        private void btUndo_MouseHover(object sender, EventArgs e)
        {
            btUndo.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected;
        }

        private void btUndo_MouseLeave(object sender, EventArgs e)
        {
            btUndo.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void btreset_MouseHover(object sender, EventArgs e)
        {
            btreset.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected;
        }

        private void btreset_MouseLeave(object sender, EventArgs e)
        {
            btreset.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void buttonXemThu_MouseHover(object sender, EventArgs e)
        {
            buttonXemThu.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected;

        }

        private void buttonXemThu_MouseLeave(object sender, EventArgs e)
        {
            buttonXemThu.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void btphongtokq_MouseHover(object sender, EventArgs e)
        {
            btphongtokq.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected;
        }

        private void btphongtokq_MouseLeave(object sender, EventArgs e)
        {
            btphongtokq.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void buttonDuongdan_MouseHover(object sender, EventArgs e)
        {
            buttonDuongdan.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected;
        }

        private void buttonDuongdan_MouseLeave(object sender, EventArgs e)
        {
            buttonDuongdan.BackgroundImage = global::RenameFile.Properties.Resources.Nav_connected_down;
        }

        private void bttimfiletrung_Click(object sender, EventArgs e)
        {
            if (txtDauVao.Text.Trim() == "")
            {
                MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                txtDauVao.Focus();
                return;
            }
            progressBar1.Minimum = 0;
            progressBar1.Maximum = tongSofile;
            progressBar1.Value = 0;
            listBoxTenmoi.Items.Clear();
            // laydanhsachfile writes from slot demFile, so it starts at 0.
            demFile = 0;

            //--------------------
            trungten = false;
            // Answering Yes also removes files that only share a name, not content.
            if (MessageBox.Show("Bạn có muốn xóa những file chi trùng tên không trùng mã MD5 không? ", "Nhắc", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                trungten = true;
            }
            Thread a = new Thread(delegate()
                {
                    // Hashing all files first fills mangtenfile and mangmafile. The bar is then
                    // set back to 0 for the comparison pass, which also steps once per file.
                    laydanhsachfile(txtDauVao.Text);
                    // sau khi mảng tên và md5 đã có dữ liệu rồi thì bắt đầu tìm file trùng;
                    progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.Value = 0; }));
                    timfiletrung();
                    GhiLogFile("TÌM FILE TRÙNG");
                });
            a.Start();

            //--------------
        }



        private void btxoachitiet_Click(object sender, EventArgs e)
        {
            if (txtDauVao.Text.Trim() == "")
            {
                MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                txtDauVao.Focus();
                return;
            }
            progressBar1.Minimum = 0;
            // Ten times the file count matches the default Step of 10 that each file advances.
            progressBar1.Maximum = tongSofile * 10;
            progressBar1.Value = 0;
            listBoxTenmoi.Items.Clear();
            Thread a = new Thread(ChayXoaChiTiet);
            a.Start();
        }

        private void ChayXoaChiTiet()
        {
            // Runs on the worker thread started by btxoachitiet_Click. The bar is filled at the
            // end in case fewer files were processed than were counted.
            xoachitiet(txtDauVao.Text);
            progressBar1.Invoke(new MethodInvoker(delegate() {
                progressBar1.Value = progressBar1.Maximum;
            }));
            try
            {
                if (chkExplorer.Checked) System.Diagnostics.Process.Start(txtDauVao.Text);
            }
            catch
            {
            }
            GhiLogFile("XÓA CHI TIẾT");
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btCopytenfile_Click(object sender, EventArgs e)
        {
            if (txtDauVao.Text.Trim() == "")
            {
                MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                txtDauVao.Focus();
                return;
            }
            progressBar1.Minimum = 0;
            progressBar1.Maximum = tongSofile * 10;
            progressBar1.Value = 0;
            listBoxTenmoi.Items.Clear();
            // Same pattern as the tag-clearing button: worker thread, full bar at the end,
            // optional shell window, then the log.
            Thread a = new Thread(delegate()
            {
                copytenfilevaotitle(txtDauVao.Text);
                progressBar1.Invoke(new MethodInvoker(delegate(){
                    progressBar1.Value = progressBar1.Maximum;
                }));
                try
                {
                    if (chkExplorer.Checked) Process.Start(txtDauVao.Text);
                }
                catch
                {
                }
                GhiLogFile("COPY TÊN FILE");
                
            });
            a.Start();
           
        }

        private void txtDauVao_TextChanged(object sender, EventArgs e)
        {
            // Every edit, including each keystroke, rebuilds the old-name list and the count; a
            // partial path fails quietly inside Demsoluongfile. The text is also saved as the
            // folder dialog's start path.
            listBoxTencu.Items.Clear();
            tongSofile = 0;
            Demsoluongfile(txtDauVao.Text);
            RenameFile.Properties.Settings.Default.defaultChasePath = txtDauVao.Text;
            RenameFile.Properties.Settings.Default.Save();
        }

        private void txtDauVao_MouseClick(object sender, MouseEventArgs e)
        {
            txtDauVao.SelectAll();
        }

        private void btSosanh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDauVao.Text.Trim() == "")
                {
                    MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                    txtDauVao.Focus();
                    return;
                }
                progressBar1.Minimum = 0;
                progressBar1.Maximum = tongSofile;
                progressBar1.Value = 0;
                listBoxTenmoi.Items.Clear();
                // Both collectors append at demFile and demFile2, so the counts start at 0; unlike
                // most other tools, the comparison runs on the UI thread.
                demFile = 0;
                demFile2 = 0;
                Sosanh2thumuc();
                GhiLogFile("SO SÁNH THƯ MỤC");
            }
            catch
            {
            }
        }
        //--------------------- ghi file
        private void btXuat_Click(object sender, EventArgs e)
        {
            // Writes the old-name list and then the result list to the chosen text file, and
            // empties the result list afterwards.
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Tập tin txt|*.txt";
            save.Title = "Chọn vị trí lưu file";
            if (save.ShowDialog() == DialogResult.OK)
            {
                String file = save.FileName;
                TextWriter writer = new StreamWriter(file);
                writer.WriteLine("TÊN CŨ");
                for (int i = 0; i < listBoxTencu.Items.Count; i++) writer.WriteLine(listBoxTencu.Items[i].ToString());
                writer.WriteLine("TÊN MỚI");
                for (int i = 0; i < listBoxTenmoi.Items.Count; i++) writer.WriteLine(listBoxTenmoi.Items[i].ToString());
                listBoxTenmoi.Items.Clear();
                writer.Close();
            }
        }

        private void btCheckmd5_Click(object sender, EventArgs e)
        {
            if (txtDauVao.Text.Trim() == "")
            {
                MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                txtDauVao.Focus();
                return;
            }
            progressBar1.Minimum = 0;
            progressBar1.Maximum = tongSofile;
            progressBar1.Value = 0;
            listBoxTenmoi.Items.Clear();
            // Hashes are listed from a worker thread, and the log is written when the walk ends.
            Thread a = new Thread(delegate()
                {
                    checkmaMd5hangloat(txtDauVao.Text);
                    GhiLogFile("CHECK MD5");
                });
            a.Start();
        }

        private void bttitleFile_Click(object sender, EventArgs e)
        {
            if (txtDauVao.Text.Trim() == "")
            {
                MessageBox.Show("Bạn phải chọn đường dẫn hoặc nhập vào đường dẫn!Không có đường dẫn làm sao tôi biết bạn muốn rename chỗ nào chứ. :d");
                txtDauVao.Focus();
                return;
            }
            progressBar1.Minimum = 0;
            progressBar1.Maximum = tongSofile * 10;
            progressBar1.Value = 0;
            listBoxTenmoi.Items.Clear();
            Thread a = new Thread(delegate()
            {
                copyTitleSangTenfile(txtDauVao.Text);
                // The shell window is opened inside the same Invoke delegate, so on the UI thread,
                // after the bar is filled.
                progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.Value = progressBar1.Maximum;
                try
                {
                    if (chkExplorer.Checked) Process.Start(txtDauVao.Text);
                }
                catch
                { }
                }));               
                GhiLogFile("COPY TITLE");                
            });
            a.Start();           

        }

        private void listBoxTencu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the selection so that a row and its new name are highlighted together;
                // an index past the other list's end throws and is ignored.
                listBoxTenmoi.SelectedIndex = listBoxTencu.SelectedIndex;
            }
            catch{ }
        }

        private void listBoxTenmoi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                listBoxTencu.SelectedIndex = listBoxTenmoi.SelectedIndex;
            }
            catch { }
        }

        private void buttonrefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the old-name list and the count after files change on disk.
            listBoxTencu.Items.Clear();
            tongSofile = 0;
            Demsoluongfile(txtDauVao.Text);
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the web page in the default browser through the shell.
            System.Diagnostics.Process.Start("https://social.example/pages/file-renaming-community");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://forum.example/threads/file-renaming-tool-download.html");
        }

    }
}
