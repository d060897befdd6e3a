using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenameFile.Tests
{
    public class FormMainTests
    {
        static string[] Dong(ListBox list)
        {
            return list.Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        [Fact]
        public void XemThu_ListsNewNamesAndLeavesDiskAlone()
        {
            string thuMuc = Giup.ThuMucTam("b.txt", "a.txt");
            using (FormMain form = new FormMain())
            {
                form.Show();
                Giup.Lay<TextBox>(form, "txtDauVao").Text = thuMuc;
                Giup.Lay<RadioButton>(form, "raupper").Checked = true;

                Giup.Bam(form, "buttonXemThu_Click");

                Assert.Equal(new[] { "A", "B" }, Dong(Giup.Lay<ListBox>(form, "listBoxTenmoi")).OrderBy(x => x));
                Assert.Equal(new[] { "a.txt", "b.txt" }, Directory.GetFiles(thuMuc).Select(Path.GetFileName).OrderBy(x => x));
            }
        }
    }
}
