/*
 * Adds one drop-down entry to the menu item for each file directly inside the program's Skins
 * folder, named by the file name without its extension. Subfolders are not scanned, and calling it
 * again adds the entries again.
 */
using System.IO;
using System.Windows.Forms;

namespace fenrono.CZGL.Library
{
    /// <summary>
    /// 换肤
    /// </summary>
    public class SkinClass
    {
        /// <summary>
        /// 程序目录下 Skins 文件夹中每个皮肤文件加一个菜单项，没有该文件夹时不加
        /// </summary>
        public static void AddSkinMenu(ToolStripMenuItem tsmSkin)
        {
            string strPath = Path.Combine(Application.StartupPath, "Skins");
            if (!Directory.Exists(strPath)) return;
            foreach (string strFile in Directory.GetFiles(strPath))
            {
                tsmSkin.DropDownItems.Add(Path.GetFileNameWithoutExtension(strFile));
            }
        }
    }
}
