/*
 * Drives the WindowsFormsApplication1 form, aliased FormMainCu, through the Giup helpers. Each
 * test opens the form on a fresh temp folder and ticks options by field name with Chon. It then
 * fires private handlers with Bam or calls public methods directly, and answers modal dialogs with
 * a TraLoi timer. Results are read back from the thongBao list and from the ordinal-sorted paths
 * on disk. Every temp file holds its own name as content, so a file restored by undo can be
 * recognised.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using FormMainCu = WindowsFormsApplication1.FormMain;

namespace RenameFile.Tests
{
    // Một test cho mỗi việc của chương trình cũ WindowsFormsApplication1
    public class FormMainCuTests
    {
        /// <summary>
        /// Returns the thongBao list's items as strings in display order, for exact comparison.
        /// </summary>
        static string[] ThongBao(FormMainCu form)
        {
            return Giup.Dong(form.thongBao);
        }

        [Fact]
        public void ChonDuongDan_PutsTheChosenFolderInTheBox()
        {
            string thuMuc = Giup.ThuMucTam();
            using (FormMainCu form = Giup.Mo<FormMainCu>(""))
            {
                // The timer must be running before the click, because the handler blocks on the
                // modal folder dialog until TraLoi picks thuMuc and presses OK.
                using (Giup.TraLoi(thuMuc + "|OK"))
                    Giup.Bam(form, "buttonDuongdan_Click");

                Assert.Equal(thuMuc, Giup.Lay<TextBox>(form, "txtDauVao").Text);
            }
        }

        [Fact]
        public void XemThu_ListsChangedNamesAndLeavesDiskAlone()
        {
            string thuMuc = Giup.ThuMucTam("a.txt", "B.txt");
            using (FormMainCu form = Giup.Mo<FormMainCu>(thuMuc))
            {
                Giup.Chon(form, "raupper");
                Giup.Bam(form, "buttonXemThu_Click");

                // Only a.txt changes under upper-casing, so B.txt yields no line, and the message
                // shows the name without its extension.
                Assert.Equal(new[] { "a=>>A" }, ThongBao(form));
                // Ordinal sorting puts B before a; the unchanged names prove the preview renamed
                // nothing.
                Assert.Equal(new[] { "B.txt", "a.txt" }, Giup.Ten(thuMuc));
            }
        }

        [Fact]
        public void Rename_RenamesFilesAndFoldersThenSaysDone()
        {
            string thuMuc = Giup.ThuMucTam("a.txt", "con/");
            using (FormMainCu form = Giup.Mo<FormMainCu>(thuMuc))
            {
                Giup.Chon(form, "raupper");
                using (Giup.TraLoi("Yes"))
                    Giup.Bam(form, "rename_Click");

                // Files keep their extension and folders are reported with spaces around =>>, with
                // a closing HOÀN THÀNH line.
                Assert.Equal(new[] { "a.txt=>>A.txt", "con =>> CON", "HOÀN THÀNH" }, ThongBao(form));
                Assert.Equal(new[] { "A.txt", "CON" }, Giup.Ten(thuMuc));
            }

            // Đánh số gồm thư mục con: các thư mục nối tiếp số của file
            string cay = Giup.ThuMucTam("a.txt", "X/", "Y/");
            using (FormMainCu form = Giup.Mo<FormMainCu>(cay))
            {
                Giup.Chon(form, "raBoTen|checksubfoder");
                // LoaiBoDau is called directly, so no dialog answer is queued here.
                form.LoaiBoDau(cay);

                Assert.Equal(new[] { "1.txt", "2", "3" }, Giup.Ten(cay));
            }
        }

        [Fact]
        public void Undo_GivesEachFileBackItsOwnName()
        {
            string[] ten = { "e.txt", "a.txt", "d.txt", "b.txt", "c.txt" };
            string thuMuc = Giup.ThuMucTam(ten);
            using (FormMainCu form = Giup.Mo<FormMainCu>(thuMuc))
            {
                Giup.Chon(form, "raupper");
                // Renames through LoaiBoDau first, then undo must map every new name back, which
                // the content check below confirms file by file.
                form.LoaiBoDau(thuMuc);
                Giup.Bam(form, "btUndo_Click");

                foreach (string t in ten) Assert.Equal(t, File.ReadAllText(Path.Combine(thuMuc, t)));
            }

            // Đánh số đổi thứ tự tên: 1, 10, 11, 2, ...
            string[] muoiMot = "abcdefghijk".Select(c => c + ".txt").ToArray();
            string thuMuc2 = Giup.ThuMucTam(muoiMot);
            using (FormMainCu form = Giup.Mo<FormMainCu>(thuMuc2))
            {
                Giup.Chon(form, "raBoTen");
                form.LoaiBoDau(thuMuc2);
                Giup.Bam(form, "btUndo_Click");

                // Eleven numbered names no longer follow the a..k order, so a positional pairing
                // would leave files holding the wrong content.
                foreach (string t in muoiMot) Assert.Equal(t, File.ReadAllText(Path.Combine(thuMuc2, t)));
            }
        }

        [Fact]
        public void Reset_ClearsOptionsAndTurnsTrimBackOn()
        {
            using (FormMainCu form = Giup.Mo<FormMainCu>(""))
            {
                Giup.Chon(form, "txtThemTu=x|raVietHoa|checkBoDau|radioVaoDau");
                // checktrim is cleared by hand because Chon can only check boxes, never clear
                // them.
                Giup.Lay<CheckBox>(form, "checktrim").Checked = false;
                Giup.Bam(form, "btreset_Click");

                Assert.Equal("", Giup.Lay<TextBox>(form, "txtThemTu").Text);
                Assert.False(Giup.Lay<RadioButton>(form, "raVietHoa").Checked);
                Assert.False(Giup.Lay<RadioButton>(form, "radioVaoDau").Checked);
                Assert.False(Giup.Lay<CheckBox>(form, "checkBoDau").Checked);
                Assert.True(Giup.Lay<CheckBox>(form, "checktrim").Checked);
            }
        }

        [Fact]
        public void MoRong_ShowsOrHidesTheAdvancedGroupAndResizes()
        {
            using (FormMainCu form = Giup.Mo<FormMainCu>(""))
            {
                GroupBox nangCao = Giup.Lay<GroupBox>(form, "groupBox8");
                // gon records the collapsed client height for comparison after the group is closed
                // again.
                int gon = form.ClientSize.Height;
                Assert.False(nangCao.Visible);

                Giup.Chon(form, "checkNangcao");
                Assert.True(nangCao.Visible);
                Assert.True(form.ClientSize.Height >= 608);

                Giup.Lay<CheckBox>(form, "checkNangcao").Checked = false;
                Assert.False(nangCao.Visible);
                // Checking grows the client area to at least 608. Unchecking returns it exactly to
                // the starting height, which must itself be below 608.
                Assert.True(gon < 608);
                Assert.Equal(gon, form.ClientSize.Height);
            }
        }

        [Fact]
        public void PhongTo_ShowsTheResultList()
        {
            using (FormMainCu form = Giup.Mo<FormMainCu>(""))
            {
                // button1_Click opens a frmKetQua; MoiMo takes the newest one, whose list must
                // mirror thongBao line for line.
                Giup.Bam(form, "button1_Click");
                using (frmKetQua ketQua = Giup.MoiMo<frmKetQua>())
                    Assert.Equal(ThongBao(form), Giup.Dong(Giup.Lay<ListBox>(ketQua, "listBoxKetQua")));
            }
        }

        [Fact]
        public void TacGia_OpensTheAuthorWindow()
        {
            using (FormMainCu form = Giup.Mo<FormMainCu>(""))
            {
                Giup.Bam(form, "button2_Click");
                using (TacGia tacGia = Giup.MoiMo<TacGia>())
                    Assert.True(tacGia.Visible);
            }
        }

        [Fact]
        public void ThuMucCon_IncludesSubfoldersAndHidesUndo()
        {
            string thuMuc = Giup.ThuMucTam("con/x.txt");
            using (FormMainCu form = Giup.Mo<FormMainCu>(thuMuc))
            {
                // Checking checksubfoder hides btUndo at once, before any rename.
                Giup.Chon(form, "checksubfoder|raupper");
                Assert.False(Giup.Lay<Button>(form, "btUndo").Visible);
                Giup.Bam(form, "buttonXemThu_Click");

                // The folder con is reported before its file x, and x's line drops the extension.
                Assert.Equal(new[] { "con =>> CON", "x=>>X" }, ThongBao(form));
            }
        }
    }
}
