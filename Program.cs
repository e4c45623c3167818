using System;
using System.Windows.Forms;

namespace Q_Wiz_04
{
    static class Program
    {
        /// <summary>
        /// Registers the two user skins, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Skins.SkinManager.Default.RegisterSkin(new DevExpress.UserSkins.WXIQWiz().SkinInfo1);
            DevExpress.Skins.SkinManager.Default.RegisterSkin(new DevExpress.UserSkins.MyWXISharpness().SkinInfo1);
            Application.Run(new MainView());
        }
    }
}
