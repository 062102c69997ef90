using System;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new FrmRightmoveCoUkSetting(new AppSession("RightmoveCoUk", "Rightmove.co.uk", new AppSettings())).ShowDialog();
        }
    }
}
