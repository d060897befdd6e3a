/*
 * Checks each feature of RenameFile.FormMain by driving the real, shown form through the Giup
 * helpers. Options are ticked by field name and private handlers are fired by reflection. Public
 * methods such as Renamefile or timfiletrung are called directly, and modal dialogs are answered
 * by a timer. Every test works in its own temp folder whose files contain their own names.
 * Assertions compare listBoxTencu and listBoxTenmoi line by line, then check the ordinal-sorted
 * paths on disk. MP3 cases build a tiny tagged file with Giup.Mp3 and read it back with
 * TagLibSharp.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace RenameFile.Tests
{
    // Một test cho mỗi việc của chương trình RenameFile
    public class FormMainTests
    {
        /// <summary>
        /// Returns the named ListBox field's items as strings, in display order.
        /// </summary>
        static string[] Dong(FormMain form, string list)
        {
            return Giup.Dong(Giup.Lay<ListBox>(form, list));
        }

        [Fact]
        public void ChonDuongDan_ListsFilesSavesPathAndSubfoldersHideUndo()
        {
            string thuMuc = Giup.ThuMucTam("a.txt", "con/b.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                // Setting txtDauVao alone fills listBoxTencu with top-level files and stores the
                // path in the application settings.
                Assert.Equal(new[] { "a.txt" }, Dong(form, "listBoxTencu"));
                // Reads Properties.Settings.Default by reflection, since the generated settings
                // class is internal by default.
                object caiDat = typeof(FormMain).Assembly.GetType("RenameFile.Properties.Settings").GetProperty("Default").GetValue(null);
                Assert.Equal(thuMuc, caiDat.GetType().GetProperty("defaultChasePath").GetValue(caiDat));

                Giup.Chon(form, "checksubfoder");
                // With subfolders included, a folder is listed just before its own files, depth
                // first.
                Assert.Equal(new[] { "a.txt", "con", "b.txt" }, Dong(form, "listBoxTencu"));
                Assert.False(Giup.Lay<Button>(form, "btUndo").Visible);

                File.WriteAllText(Path.Combine(thuMuc, "c.txt"), "c");
                // A file written after opening appears only once buttonrefresh_Click reads the
                // folder again.
                Giup.Bam(form, "buttonrefresh_Click");
                Assert.Contains("c.txt", Dong(form, "listBoxTencu"));
            }
        }

        [Fact]
        public void XemThu_ListsNewNamesAndLeavesDiskAlone()
        {
            string thuMuc = Giup.ThuMucTam("e.txt", "B.txt", "d.txt", "a.txt", "C.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Chon(form, "raupper");
                Giup.Bam(form, "buttonXemThu_Click");

                // Both lists come out sorted case-insensitively (a, B, C, d, e) while disk order
                // is ordinal (B, C, a, d, e), and preview names drop the extension.
                Assert.Equal(new[] { "a.txt", "B.txt", "C.txt", "d.txt", "e.txt" }, Dong(form, "listBoxTencu"));
                Assert.Equal(new[] { "A", "B", "C", "D", "E" }, Dong(form, "listBoxTenmoi"));
                Assert.Equal(new[] { "B.txt", "C.txt", "a.txt", "d.txt", "e.txt" }, Giup.Ten(thuMuc));

                // Xem thử nhiều lần (hơn 5000 tên tất cả) vẫn đủ mọi tên
                for (int k = 0; k < 1000; k++) Giup.Bam(form, "buttonXemThu_Click");
                // Repeating the preview must neither pile up lines nor lose any of the five names.
                Assert.Equal(new[] { "A", "B", "C", "D", "E" }, Dong(form, "listBoxTenmoi"));
            }

            // Thư mục con: tên mới của thư mục đứng cùng hàng với tên cũ
            string cay = Giup.ThuMucTam("a.txt", "B.txt", "Alpha/first.txt", "Zed/inner.txt");
            using (FormMain form = Giup.Mo<FormMain>(cay))
            {
                Giup.Chon(form, "radioSttDau|checksubfoder");
                Giup.Bam(form, "buttonXemThu_Click");

                Assert.Equal(new[] { "a.txt", "B.txt", "Alpha", "first.txt", "Zed", "inner.txt" }, Dong(form, "listBoxTencu"));
                // Files a and B get 0 and 1. Folders are numbered separately (0_Alpha, 1_Zed), and
                // the file inside each folder starts again at 0.
                Assert.Equal(new[] { "0_a", "1_B", "0_Alpha", "0_first", "1_Zed", "0_inner" }, Dong(form, "listBoxTenmoi"));
                // Preview leaves the tree untouched, as the unchanged paths show.
                Assert.Equal(new[] { "Alpha", "Alpha/first.txt", "B.txt", "Zed", "Zed/inner.txt", "a.txt" }, Giup.Ten(cay));
            }
        }

        [Fact]
        public void Rename_RenamesFilesOnDisk()
        {
            string thuMuc = Giup.ThuMucTam("bài hát.txt", "b c.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                // checkBoDau strips diacritics before upper-casing, so bài hát becomes BAI HAT
                // while the extension stays as it was.
                Giup.Chon(form, "checkBoDau|raupper");
                form.Renamefile(thuMuc);

                // Unlike preview, Renamefile keeps the extension in listBoxTenmoi.
                Assert.Equal(new[] { "B C.txt", "BAI HAT.txt" }, Dong(form, "listBoxTenmoi"));
                Assert.Equal(new[] { "B C.txt", "BAI HAT.txt" }, Giup.Ten(thuMuc));
            }

            // Mỗi thư mục con có số riêng, file bên trong đánh số lại từ 0
            string cay = Giup.ThuMucTam("Zed/inner.txt", "Beta/", "Alpha/second.txt", "Alpha/first.txt");
            using (FormMain form = Giup.Mo<FormMain>(cay))
            {
                Giup.Chon(form, "radioSttDau|checksubfoder");
                form.Renamefile(cay);

                // Folders are numbered 0 to 2 in sorted order regardless of creation order,
                // including the empty Beta. Each folder's files are numbered from 0 inside it,
                // with extensions kept.
                Assert.Equal(new[] { "0_Alpha", "0_Alpha/0_first.txt", "0_Alpha/1_second.txt", "1_Beta", "2_Zed", "2_Zed/0_inner.txt" }, Giup.Ten(cay));
            }
        }

        [Fact]
        public void Undo_GivesEachFileBackItsOwnName()
        {
            string[] ten = { "e.txt", "a.txt", "d.txt", "b.txt", "c.txt" };
            string thuMuc = Giup.ThuMucTam(ten);
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Chon(form, "raupper");
                form.Renamefile(thuMuc);
                Giup.Bam(form, "btUndo_Click");

                // After undo, listBoxTenmoi shows the original names sorted, and each file's
                // content proves it got its own name back rather than a neighbour's.
                Assert.Equal(ten.OrderBy(x => x), Dong(form, "listBoxTenmoi"));
                foreach (string t in ten) Assert.Equal(t, File.ReadAllText(Path.Combine(thuMuc, t)));
            }

            // Tên mới đổi thứ tự: ab -> b, ba -> a
            string thuMuc2 = Giup.ThuMucTam("ab.txt", "ba.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc2))
            {
                Giup.Chon(form, "txtKytu=1|radioCuoi");
                // Undo has to pair new names with old ones by record, not by sorted position,
                // since this case reverses their order.
                form.Renamefile(thuMuc2);
                Giup.Bam(form, "btUndo_Click");

                foreach (string t in new[] { "ab.txt", "ba.txt" }) Assert.Equal(t, File.ReadAllText(Path.Combine(thuMuc2, t)));
            }
        }

        [Fact]
        public void Reset_ClearsOptionsAndTurnsTrimBackOn()
        {
            using (FormMain form = Giup.Mo<FormMain>(""))
            {
                // Fills two text boxes and checks three options; checktrim is cleared separately
                // because Chon can only check.
                Giup.Chon(form, "txtThayThe=x|txtDuoi=md|raupper|checkBoDau|radioDau");
                Giup.Lay<CheckBox>(form, "checktrim").Checked = false;
                Giup.Bam(form, "btreset_Click");

                Assert.Equal("", Giup.Lay<TextBox>(form, "txtThayThe").Text);
                Assert.Equal("", Giup.Lay<TextBox>(form, "txtDuoi").Text);
                Assert.False(Giup.Lay<RadioButton>(form, "raupper").Checked);
                Assert.False(Giup.Lay<RadioButton>(form, "radioDau").Checked);
                Assert.False(Giup.Lay<CheckBox>(form, "checkBoDau").Checked);
                Assert.True(Giup.Lay<CheckBox>(form, "checktrim").Checked);
            }
        }

        [Fact]
        public void PhongTo_ShowsTheResultListLarge()
        {
            string thuMuc = Giup.ThuMucTam("a.txt", "b.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Bam(form, "buttonXemThu_Click");
                // The preview fills listBoxTenmoi with a and b, which btphongtokq_Click copies
                // into a new frmKetQua through its constructor.
                Giup.Bam(form, "btphongtokq_Click");
                using (frmKetQua ketQua = Giup.MoiMo<frmKetQua>())
                    Assert.Equal(new[] { "a", "b" }, Giup.Dong(Giup.Lay<ListBox>(ketQua, "listBoxKetQua")));
            }
        }

        [Fact]
        public void TacGia_ShowsTheAuthorOfTheTitle()
        {
            using (FormMain form = Giup.Mo<FormMain>(""))
            {
                Giup.Bam(form, "btTT_Click");
                using (TacGia tacGia = Giup.MoiMo<TacGia>())
                {
                    Assert.Contains("Trần Văn Mẫu", Giup.Lay<Label>(tacGia, "labelTen").Text);
                    Assert.Contains("tacgia_mau", Giup.Lay<Label>(tacGia, "labelYahoo").Text);
                    // Besides opening TacGia with both labels filled, the handler must also put
                    // the author text into the main window title.
                    Assert.Contains("Trần Văn Mẫu, yahoo: tacgia_mau", form.Text);
                }
            }
        }

        [Fact]
        public void TimFileTrung_KeepsOneOfFourEqualFiles()
        {
            string thuMuc = Giup.ThuMucTam("c.txt");
            File.WriteAllText(Path.Combine(thuMuc, "a.txt"), "x");
            File.WriteAllText(Path.Combine(thuMuc, "d.txt"), "x");
            // a, d, e here and b inside con all hold x, so four files share one MD5; c.txt differs
            // and must survive.
            File.WriteAllText(Path.Combine(thuMuc, "e.txt"), "x");
            Directory.CreateDirectory(Path.Combine(thuMuc, "con"));
            File.WriteAllText(Path.Combine(thuMuc, "con", "b.txt"), "x");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Chon(form, "checksubfoder");
                form.laydanhsachfile(thuMuc);
                form.timfiletrung();

                Assert.Equal(3, Giup.Ten(thuMuc).Length);
                Assert.Contains("c.txt", Giup.Ten(thuMuc));
                // Three of the four equal files are deleted, each reported by a line starting with
                // the MD5 message. Which copy remains is not asserted.
                Assert.Equal(3, Dong(form, "listBoxTenmoi").Count(d => d.StartsWith("Vì trùng mã MD5 ")));
            }

            // Không bao gồm thư mục con: file trong thư mục con không bị xét
            string cay = Giup.ThuMucTam("con/");
            File.WriteAllText(Path.Combine(cay, "a.txt"), "x");
            File.WriteAllText(Path.Combine(cay, "con", "b.txt"), "x");
            using (FormMain form = Giup.Mo<FormMain>(cay))
            {
                form.laydanhsachfile(cay);
                form.timfiletrung();

                // Without checksubfoder, con/b.txt is never compared, so a.txt has no twin and
                // nothing is deleted.
                Assert.Equal(new[] { "a.txt", "con", "con/b.txt" }, Giup.Ten(cay));
            }
        }

        [Fact]
        public void XoaChiTiet_ListsAndRemovesTheTags()
        {
            string thuMuc = Giup.ThuMucTam("note.txt");
            string mp3 = Path.Combine(thuMuc, "song.mp3");
            // The tagged song.mp3 sits beside note.txt, which is not an MP3 and must produce no
            // line.
            Giup.Mp3(mp3, "Title One", "Artist A", "Album X");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Goi(form, "ChayXoaChiTiet");

                // One line per tagged file joins artist, album and title with two spaces, and both
                // ID3 versions are then gone from disk.
                Assert.Equal(new[] { "Artist A  Album X  Title One" }, Dong(form, "listBoxTenmoi"));
                Assert.Equal(TagLib.TagTypes.None, TagLib.File.Create(mp3).TagTypesOnDisk);
            }
        }

        [Fact]
        public void CopyTenFile_SetsTheTitleToTheFileName()
        {
            string thuMuc = Giup.ThuMucTam();
            string mp3 = Path.Combine(thuMuc, "my song.mp3");
            Giup.Mp3(mp3, "Title One", "Artist A", "Album X");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                form.copytenfilevaotitle(thuMuc);

                // copytenfilevaotitle writes the file name without its extension into the Title
                // tag.
                Assert.Equal("my song", TagLib.File.Create(mp3).Tag.Title);
            }
        }

        [Fact]
        public void CopyTitle_RenamesTheFileToItsTitle()
        {
            string thuMuc = Giup.ThuMucTam("note.txt");
            Giup.Mp3(Path.Combine(thuMuc, "song.mp3"), "Title One", "Artist A", "Album X");
            Giup.Mp3(Path.Combine(thuMuc, "untitled.mp3"), "", "Artist A", "Album X");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                form.copyTitleSangTenfile(thuMuc);

                // untitled.mp3 has an empty title and keeps its name, note.txt is left alone, and
                // only the renamed file is listed.
                Assert.Equal(new[] { "Title One.mp3", "note.txt", "untitled.mp3" }, Giup.Ten(thuMuc));
                Assert.Equal(new[] { "Title One.mp3" }, Dong(form, "listBoxTenmoi"));
            }
        }

        [Fact]
        public void SoSanh_CopiesTheMissingFilesBothWays()
        {
            string thuMuc = Giup.ThuMucTam("a.txt", "c.txt");
            string thuMuc2 = Giup.ThuMucTam("b.txt", "c.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Bam(form, "buttonXemThu_Click");
                // Two dialogs are answered in order: the folder browser gets thuMuc2 and OK, then
                // a message box gets Yes.
                using (Giup.TraLoi(thuMuc2 + "|OK", "Yes"))
                    Giup.Bam(form, "btSosanh_Click");

                Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Giup.Ten(thuMuc));
                Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Giup.Ten(thuMuc2));
                Assert.Equal("b.txt", File.ReadAllText(Path.Combine(thuMuc, "b.txt")));
                // Each folder receives the file it lacked, with its content, and the summary line
                // counts the two folders synced.
                Assert.Equal("2 Thư mục đã được đồng bộ.", Dong(form, "listBoxTenmoi").Last());
            }
        }

        [Fact]
        public void Xuat_WritesBothListsToTheChosenFile()
        {
            string thuMuc = Giup.ThuMucTam("a.txt");
            string tep = Path.Combine(Giup.ThuMucTam(), "ketqua.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Chon(form, "raupper");
                Giup.Bam(form, "buttonXemThu_Click");
                // The save dialog's file name box receives tep before Save is pressed.
                using (Giup.TraLoi(tep + "|Save"))
                    Giup.Bam(form, "btXuat_Click");

                Assert.Equal(new[] { "TÊN CŨ", "a.txt", "TÊN MỚI", "A" }, File.ReadAllLines(tep));
                // Each list follows its own header line in the file, and listBoxTenmoi is emptied
                // after export.
                Assert.Empty(Dong(form, "listBoxTenmoi"));
            }
        }

        [Fact]
        public void CheckMd5_ListsTheHashOfEveryFile()
        {
            string thuMuc = Giup.ThuMucTam("a.txt", "con/b.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            using (MD5 md5 = MD5.Create())
            // Một chương trình khác đang mở a.txt, chỉ cho đọc chung
            using (new FileStream(Path.Combine(thuMuc, "a.txt"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Giup.Chon(form, "checksubfoder");
                // The hash of a.txt is still expected while another stream holds the file open
                // with read sharing.
                form.checkmaMd5hangloat(thuMuc);

                Func<string, string> ma = t => BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(Path.Combine(thuMuc, t)))).Replace("-", "").ToLower();
                // Hashes are lowercase hex without dashes, and the folder appears by name between
                // files, in listing order.
                Assert.Equal(new[] { ma("a.txt"), "con", ma("con/b.txt") }, Dong(form, "listBoxTenmoi"));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GhiLog_AppendsTheActionAndBothListsOnlyWhenChecked(bool ghi)
        {
            // log.txt sits beside the running host's executable. Earlier content is kept aside so
            // only text appended by this call is inspected.
            string log = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), "log.txt");
            string thuMuc = Giup.ThuMucTam("a.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Chon(form, "raupper");
                Giup.Bam(form, "buttonXemThu_Click");
                Giup.Lay<CheckBox>(form, "chkLog").Checked = ghi;
                string truoc = File.Exists(log) ? File.ReadAllText(log) : "";
                form.GhiLogFile("THỬ " + thuMuc);

                string them = File.Exists(log) ? File.ReadAllText(log).Substring(truoc.Length) : "";
                // With chkLog off nothing is appended. With it on, the entry ends with the action
                // text, a dashed separator, the folder, a note that subfolders were excluded, then
                // both lists under their headers. Carriage returns are removed so line-ending
                // style does not matter.
                if (!ghi) Assert.Equal("", them);
                else Assert.EndsWith("THỬ " + thuMuc + "-------------------------------\nThư mục bị thay đổi:" + thuMuc
                    + "\nKHÔNG bao gồm thư mục con\nTÊN CŨ\na.txt\nTÊN MỚI\nA\n", them.Replace("\r", ""));
            }
        }

        [Fact]
        public void Window_HasItsPicturesAndMirrorsTheSelectedRow()
        {
            string thuMuc = Giup.ThuMucTam("a.txt", "b.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Button rename = Giup.Lay<Button>(form, "btrename");
                Assert.NotNull(form.Icon);
                Assert.NotNull(rename.BackgroundImage);
                System.Drawing.Image truoc = rename.BackgroundImage;
                Giup.Goi(form, "rename_MouseHover", rename, EventArgs.Empty);
                // Hovering over btrename swaps its background for a different image object.
                Assert.NotSame(truoc, rename.BackgroundImage);

                Giup.Bam(form, "buttonXemThu_Click");
                Giup.Lay<ListBox>(form, "listBoxTencu").SelectedIndex = 1;
                // Selecting a row in listBoxTencu selects the same index in listBoxTenmoi.
                Assert.Equal(1, Giup.Lay<ListBox>(form, "listBoxTenmoi").SelectedIndex);
            }
        }
    }
}
