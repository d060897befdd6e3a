/*
 * Tests the rename rules of the current and the older form, the string helpers, renaming inside
 * real temporary folders, duplicate-file removal and folder comparison. Each case names its
 * options as a string such as "txtKytu=2|radioDau", and Giup.Chon applies that string to a fresh
 * form before the method under test runs. The result therefore depends only on that string and the
 * input. File-system cases build a temporary tree first and compare its names afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using FormMainCu = WindowsFormsApplication1.FormMain;

namespace RenameFile.Tests
{
    // Các quy tắc mà các việc dựa vào: từng tùy chọn đổi tên, các hàm chuỗi, đổi tên thư mục,
    // tìm file trùng và so sánh thư mục
    public class QuyTacTests
    {
        /// <summary>
        /// Some worked cases: "txtcatbo=_" cuts "report_v2" at the underscore to give "report".
        /// With "#", which "report_v2" lacks, the name is left alone. "txtKytu=9" asks for more
        /// characters than "abc" has, so it is returned whole. An empty option string only trims.
        /// </summary>
        [Theory]
        [InlineData("radioSttDau", "a", "0_a")]
        [InlineData("radioSttCuoi", "a", "a_0")]
        [InlineData("radioBoStt", "01_song", "song")]
        [InlineData("radioBosttCuoi", "my_song_01", "my_song")]
        [InlineData("radioBosttCuoi", "plain", "plain")]
        [InlineData("checkBoDau", "Tiếng Việt Đẹp đi", "Tieng Viet Dep di")]
        [InlineData("raChuDau", "MY Song", "My song")]
        [InlineData("raVietHoa", "hello   wORLD", "Hello World")]
        [InlineData("raupper", "abc", "ABC")]
        [InlineData("raVietThuong", "AbC", "abc")]
        [InlineData("raBoKhoangTrang", "my file name", "MyFileName")]
        [InlineData("raPhucHoiKhoangTrang", "MySongTitle", "My Song Title")]
        [InlineData("txtcatbo=_", "report_v2", "report")]
        [InlineData("txtcatbo=#", "report_v2", "report_v2")]
        [InlineData("txtThayThe=(*)", "Song (live) A", "Song  A")]
        [InlineData("raBoTen", "abc", "1")]
        [InlineData("txtKytu=2|radioDau", "abcdef", "ab")]
        [InlineData("txtKytu=2|radioCuoi", "abcdef", "ef")]
        [InlineData("txtKytu=9|radioDau", "abc", "abc")]
        [InlineData("txtThemTu=x|radioVaoDau", "abc", "xabc")]
        [InlineData("txtThemTu=x|radioVaoCuoi", "abc", "abcx")]
        [InlineData("", "  a  ", "a")]
        public void BienDoiChuoi_AppliesEachOption(string tuyChon, string vao, string ra)
        {
            using (FormMain form = Giup.Mo<FormMain>(""))
            {
                Giup.Chon(form, tuyChon);
                Assert.Equal(ra, form.biendoichuoi(vao));
            }
        }

        /// <summary>
        /// The older form keeps the same rules but has different defaults. "txtKytu=2" with no
        /// radio choice takes the last two characters, and "txtThemTu=x" alone appends to the end.
        /// </summary>
        [Theory]
        [InlineData("", "  a b  ", "a b")]
        [InlineData("checkBoDau", "Đẹp", "Dep")]
        [InlineData("raChuDau", "MY Song", "My song")]
        [InlineData("raChuDau", "", "")]
        [InlineData("raVietHoa", "hello   wORLD", "Hello World")]
        [InlineData("raupper", "abc", "ABC")]
        [InlineData("raVietThuong", "AbC", "abc")]
        [InlineData("raBoKhoangTrang", "my file name", "MyFileName")]
        [InlineData("raPhucHoiKhoangTrang", "MySongTitle", "My Song Title")]
        [InlineData("txtcatbo=_", "report_v2", "report")]
        [InlineData("txtcatbo=#", "report_v2", "report_v2")]
        [InlineData("txtThayThe=a|txtBang=o", "banana", "bonono")]
        [InlineData("raBoTen", "abc", "1")]
        [InlineData("txtKytu=2|radioDau", "abcdef", "ab")]
        [InlineData("txtKytu=2", "abcdef", "ef")]
        [InlineData("txtThemTu=x|radioVaoDau", "abc", "xabc")]
        [InlineData("txtThemTu=x", "abc", "abcx")]
        public void BienDoiChuoi_Cu_AppliesEachOption(string tuyChon, string vao, string ra)
        {
            using (FormMainCu form = Giup.Mo<FormMainCu>(""))
            {
                Giup.Chon(form, tuyChon);
                Assert.Equal(ra, form.biendoichuoi(vao));
            }
        }

        /// <summary>
        /// A "(*)" pattern removes the span from an opening to a closing parenthesis. The stray ")"
        /// before "(" in "a) b (c)" stays, and "abc", which has no parentheses, is unchanged.
        /// Without the wildcard, every occurrence is replaced.
        /// </summary>
        [Theory]
        [InlineData("Song (live) A", "(*)", "", "Song  A")]
        [InlineData("a) b (c)", "(*)", "", "a) b ")]
        [InlineData("abc", "(*)", "x", "abc")]
        [InlineData("aXbX", "X", "-", "a-b-")]
        public void ThayThe_ReplacesASpanOrEveryOccurrence(string vao, string a, string b, string ra)
        {
            using (FormMain form = new FormMain())
                Assert.Equal(ra, form.thaythe(vao, a, b));
        }

        [Fact]
        public void HamChuoi_EdgeCases()
        {
            using (FormMain form = new FormMain())
            {
                // ToFirstUpper is static and returns null for a null input rather than throwing.
                Assert.Null(FormMain.ToFirstUpper(null));
                Assert.Equal("A", form.OneSupper("a"));
                Assert.Equal("", form.OneSupper(""));
                // Splits before each capital letter, including the Vietnamese "Đ".
                Assert.Equal("Đẹp Trai", form.PhucHoiKhoangTrang("ĐẹpTrai"));
            }
        }

        /// <summary>
        /// With subfolders on, the folder "con" becomes "CON" and its file becomes "X.txt", so the
        /// extension keeps its case. The expected names are given comma-separated.
        /// </summary>
        [Theory]
        [InlineData("checksubfoder|raupper", "con/x.txt", "CON,CON/X.txt")]
        [InlineData("txtDuoi=md", "a.txt", "a.md")]
        public void Renamefile_SubfoldersAndNewExtension(string tuyChon, string tep, string ra)
        {
            string thuMuc = Giup.ThuMucTam(tep);
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Chon(form, tuyChon);
                form.Renamefile(thuMuc);
                Assert.Equal(ra.Split(','), Giup.Ten(thuMuc));
            }
        }

        [Fact]
        public void Renamefile_NumbersFoldersOneAfterAnother()
        {
            // The two subfolders must receive the distinct numbers 0 and 1. Which folder gets
            // which is not fixed, so the prefixes are sorted before comparing.
            string thuMuc = Giup.ThuMucTam("X/", "Y/");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                Giup.Chon(form, "radioSttDau");
                form.Renamefile(thuMuc);
                Assert.Equal(new[] { "0", "1" }, Giup.Ten(thuMuc).Select(t => t.Split('_')[0]).OrderBy(t => t));
            }
        }

        [Theory]
        [InlineData(false, 2)]
        [InlineData(true, 1)]
        public void TimFileTrung_SameNameCountsOnlyWhenAsked(bool trungTen, int conLai)
        {
            // The two names differ only in case and diacritics. Only when trungten is set are they
            // counted as the same, and one copy is deleted.
            string thuMuc = Giup.ThuMucTam("Bài Hát.txt", "con/bai hat.txt");
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                form.trungten = trungTen;
                Giup.Chon(form, "checksubfoder");
                // The file list is gathered before the duplicate search is run.
                form.laydanhsachfile(thuMuc);
                form.timfiletrung();
                Assert.Equal(conLai, Directory.GetFiles(thuMuc, "*", SearchOption.AllDirectories).Length);
            }
        }

        [Theory]
        [InlineData("a.txt", "", "2 Thư mục đã được đồng bộ.")]
        [InlineData("", "b.txt", "2 Thư mục đã được đồng bộ.")]
        [InlineData("c.txt", "c.txt", "2 thư mục không có sự khác biệt về file")]
        public void SoSanh_EitherSideMayBeEmpty(string ben1, string ben2, string cuoi)
        {
            string thuMuc = Giup.ThuMucTam(ben1.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries));
            string thuMuc2 = Giup.ThuMucTam(ben2.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries));
            using (FormMain form = Giup.Mo<FormMain>(thuMuc))
            {
                // The replies set through Giup.TraLoi apply only inside this using block, while
                // the compare button's handler runs.
                using (Giup.TraLoi(thuMuc2 + "|OK", "Yes"))
                    Giup.Bam(form, "btSosanh_Click");

                // Whichever side starts empty ends up with the other side's file. When both sides
                // already match, the last list line reports that there is no difference.
                Assert.Equal(Giup.Ten(thuMuc), Giup.Ten(thuMuc2));
                Assert.Equal(cuoi, Giup.Dong(Giup.Lay<ListBox>(form, "listBoxTenmoi")).Last());
            }
        }
    }
}
