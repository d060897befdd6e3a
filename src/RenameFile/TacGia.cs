/*
 * A small centered window that shows two fixed text labels.
 */
using System.Windows.Forms;

namespace RenameFile
{
    public partial class TacGia : Form
    {
        public TacGia()
        {
            InitializeComponent();
        }
    }
}
