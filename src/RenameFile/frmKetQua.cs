using System.Windows.Forms;

namespace RenameFile
{
    public partial class frmKetQua : Form
    {
        // Hiện lại các dòng của danh sách kết quả trong một cửa sổ lớn hơn
        public frmKetQua(ListBox ketqua)
        {
            InitializeComponent();
            foreach (object dong in ketqua.Items) listBoxKetQua.Items.Add(dong);
        }
    }
}
