using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenameFile.Tests
{
    // Đặt và đọc các điều khiển riêng của FormMain như người dùng, và một thư mục tạm cho mỗi test
    static class Giup
    {
        const BindingFlags Moi = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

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

        public static string ThuMucTam(params string[] tenFile)
        {
            string thuMuc = Path.Combine(Path.GetTempPath(), "rf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(thuMuc);
            foreach (string ten in tenFile)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(thuMuc, ten)));
                File.WriteAllText(Path.Combine(thuMuc, ten), ten);
            }
            return thuMuc;
        }
    }
}
