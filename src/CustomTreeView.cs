using System.Windows.Forms;

namespace SytaVik
{
    public class CustomTreeView : TreeView
    {
    }
}
