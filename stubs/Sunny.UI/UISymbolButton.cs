// Stand-in for the SunnyUI package: the plain WinForms Button.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UISymbolButton : Button
    {
    }
}
