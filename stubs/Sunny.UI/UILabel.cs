// Stand-in for the SunnyUI package: the plain WinForms Label.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
    }
}
