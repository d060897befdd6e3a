using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenameFile.Tests
{
    // Mở FormMain thật, đặt và đọc các điều khiển riêng của nó như người dùng, trả lời các hộp
    // thoại, và tạo thư mục tạm cho mỗi test
    static class Giup
    {
        const BindingFlags Moi = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Mo<T>(string thuMuc) where T : Form, new()
        {
            T form = new T();
            form.Show();
            Lay<TextBox>(form, "txtDauVao").Text = thuMuc;
            return form;
        }

        public static T Lay<T>(object form, string ten)
        {
            return (T)form.GetType().GetField(ten, Moi).GetValue(form);
        }

        public static object Goi(object form, string ten, params object[] thamSo)
        {
            return form.GetType().GetMethod(ten, Moi).Invoke(form, thamSo);
        }

        public static void Bam(object form, string handler)
        {
            Goi(form, handler, null, EventArgs.Empty);
        }

        // Mỗi tùy chọn là "tên" (đánh dấu ô hay nút chọn) hoặc "tên=chữ" (gõ vào ô chữ), cách nhau bởi "|"
        public static void Chon(object form, string tuyChon)
        {
            foreach (string muc in tuyChon.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] phan = muc.Split('=');
                object o = form.GetType().GetField(phan[0], Moi).GetValue(form);
                if (o is TextBox) ((TextBox)o).Text = phan[1];
                else o.GetType().GetProperty("Checked").SetValue(o, true);
            }
        }

        public static string[] Dong(ListBox list)
        {
            return list.Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        public static T MoiMo<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        // Trả lời lần lượt các hộp thoại sẽ mở như người dùng: mỗi bước là "nút" hoặc
        // "đường dẫn|nút"; đường dẫn được chọn làm thư mục hoặc gõ vào ô tên file.
        public static Timer TraLoi(params string[] buoc)
        {
            Queue<string> conLai = new Queue<string>(buoc);
            HashSet<Form> daXong = new HashSet<Form>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form hop = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !daXong.Contains(f));
                if (hop == null || conLai.Count == 0) return;
                daXong.Add(hop);
                string[] phan = conLai.Dequeue().Split('|');
                List<Control> tatCa = TatCa(hop).ToList();
                FolderBrowserDialog chonThuMuc = hop.GetType().GetField("owner", Moi)?.GetValue(hop) as FolderBrowserDialog;
                if (phan.Length == 2 && chonThuMuc != null) chonThuMuc.SelectedPath = phan[0];
                else if (phan.Length == 2) tatCa.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = phan[0];
                Button nut = tatCa.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == phan.Last());
                // Không có nút như vậy thì đóng hộp thoại, để test thất bại thay vì chờ mãi
                if (nut == null) hop.DialogResult = DialogResult.Cancel;
                else nut.PerformClick();
            };
            timer.Start();
            return timer;
        }

        static IEnumerable<Control> TatCa(Control cha)
        {
            foreach (Control con in cha.Controls)
            {
                yield return con;
                foreach (Control chau in TatCa(con)) yield return chau;
            }
        }

        // Tên kết thúc bằng "/" là thư mục; nội dung mỗi file là tên của nó
        public static string ThuMucTam(params string[] tenFile)
        {
            string thuMuc = Path.Combine(Path.GetTempPath(), "rf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(thuMuc);
            foreach (string ten in tenFile)
            {
                string duongDan = Path.Combine(thuMuc, ten);
                Directory.CreateDirectory(Path.GetDirectoryName(duongDan));
                if (!ten.EndsWith("/")) File.WriteAllText(duongDan, ten);
            }
            return thuMuc;
        }

        public static string[] Ten(string thuMuc)
        {
            return Directory.GetFileSystemEntries(thuMuc, "*", SearchOption.AllDirectories)
                .Select(p => p.Substring(thuMuc.Length + 1)).OrderBy(p => p, StringComparer.Ordinal).ToArray();
        }

        // Một MP3 nhỏ: 40 khung MPEG-1 Layer III rỗng, rồi thẻ ID3 ghi bằng TagLibSharp
        public static void Mp3(string duongDan, string title, string artist, string album)
        {
            byte[] khung = new byte[417];
            khung[0] = 0xFF; khung[1] = 0xFB; khung[2] = 0x90; khung[3] = 0xC4;
            using (FileStream f = File.Create(duongDan))
                for (int k = 0; k < 40; k++) f.Write(khung, 0, khung.Length);
            TagLib.File tep = TagLib.File.Create(duongDan);
            tep.Tag.Title = title;
            tep.Tag.Performers = new[] { artist };
            tep.Tag.Album = album;
            tep.Save();
        }
    }
}
