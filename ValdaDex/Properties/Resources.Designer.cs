namespace ValdaDex.Properties
{
    /// <summary>
    /// 强类型资源类：Properties/Resources.resx 中的图片。
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ValdaDex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Exit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Exit"); }
        }

        internal static System.Drawing.Bitmap Next
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Next"); }
        }
    }
}
