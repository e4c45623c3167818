// Stand-in for the DevExpress WinForms library, which no package registry here serves. This
// file: the skin registry and the look-and-feel settings that name a skin; nothing is painted.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins
{
    /// <summary>
    /// The registered skins, by name.
    /// </summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        private readonly Dictionary<string, string> skins = new Dictionary<string, string> { { "WXI", "wxi." } };

        /// <summary>
        /// Registers a user skin from its SkinInfo1 pair: the skin name and its resource prefix.
        /// </summary>
        public void RegisterSkin(string[] skinInfo)
        {
            skins[skinInfo[0]] = skinInfo[1];
        }

        public bool IsRegistered(string skinName)
        {
            return skinName != null && skins.ContainsKey(skinName);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "WXI";
        public string PaletteName { get; private set; }
        public Color SkinMaskColor { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;

        /// <summary>
        /// Takes the skin when it is registered; an unknown name leaves the current skin.
        /// </summary>
        public void SetSkinStyle(string skinName, string paletteName)
        {
            if (DevExpress.Skins.SkinManager.Default.IsRegistered(skinName))
            {
                SkinName = skinName;
                PaletteName = paletteName;
            }
        }
    }
}
