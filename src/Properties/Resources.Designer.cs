using System.Drawing;
using System.Resources;

namespace Rallelix.Framework.Browser.Properties
{
    /// <summary>
    /// Resources.resx 의 이미지와 아이콘
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new ResourceManager("Rallelix.Framework.Browser.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Icon ICON_iBook1
        {
            get { return (Icon)ResourceManager.GetObject("ICON_iBook1"); }
        }

        internal static Bitmap ICON_FORM
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_FORM"); }
        }

        internal static Bitmap ICON_TREE
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_TREE"); }
        }

        internal static Bitmap ICON_FOLDER_CLOSE
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_FOLDER_CLOSE"); }
        }

        internal static Bitmap ICON_FOLDER_OPEN
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_FOLDER_OPEN"); }
        }

        internal static Bitmap ICON_HEAD
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_HEAD"); }
        }

        internal static Bitmap ICON_NEW
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_NEW"); }
        }

        internal static Bitmap BTN_SIZEGRIP
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_SIZEGRIP"); }
        }

        internal static Bitmap BTN_WIN_MIN
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_WIN_MIN"); }
        }

        internal static Bitmap BTN_WIN_MAX
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_WIN_MAX"); }
        }

        internal static Bitmap BTN_WIN_CLOSE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_WIN_CLOSE"); }
        }

        internal static Bitmap BTN_CLOSE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_CLOSE"); }
        }

        internal static Bitmap BTN_OPEN
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_OPEN"); }
        }

        internal static Bitmap BTN_HELP
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_HELP"); }
        }

        internal static Bitmap BTN_PRINT
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_PRINT"); }
        }

        internal static Bitmap BTN_PREVIEW
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_PREVIEW"); }
        }

        internal static Bitmap BTN_SAVE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_SAVE"); }
        }

        internal static Bitmap BTN_DELETE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_DELETE"); }
        }

        internal static Bitmap BTN_ADD
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_ADD"); }
        }

        internal static Bitmap BTN_NEW
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_NEW"); }
        }

        internal static Bitmap BTN_LOGO
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_LOGO"); }
        }

        internal static Bitmap BTN_REFRESH
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_REFRESH"); }
        }
    }
}
