using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Rallelix.Framework.Browser.Properties
{
    /// <summary>
    /// Resources.resx 의 이미지와 아이콘
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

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
            get { return (Icon)ResourceManager.GetObject("ICON_iBook1", resourceCulture); }
        }

        internal static Bitmap ICON_FORM
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_FORM", resourceCulture); }
        }

        internal static Bitmap ICON_TREE
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_TREE", resourceCulture); }
        }

        internal static Bitmap ICON_FOLDER_CLOSE
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_FOLDER_CLOSE", resourceCulture); }
        }

        internal static Bitmap ICON_FOLDER_OPEN
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_FOLDER_OPEN", resourceCulture); }
        }

        internal static Bitmap ICON_HEAD
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_HEAD", resourceCulture); }
        }

        internal static Bitmap ICON_NEW
        {
            get { return (Bitmap)ResourceManager.GetObject("ICON_NEW", resourceCulture); }
        }

        internal static Bitmap BTN_SIZEGRIP
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_SIZEGRIP", resourceCulture); }
        }

        internal static Bitmap BTN_WIN_MIN
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_WIN_MIN", resourceCulture); }
        }

        internal static Bitmap BTN_WIN_MAX
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_WIN_MAX", resourceCulture); }
        }

        internal static Bitmap BTN_WIN_CLOSE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_WIN_CLOSE", resourceCulture); }
        }

        internal static Bitmap BTN_CLOSE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_CLOSE", resourceCulture); }
        }

        internal static Bitmap BTN_OPEN
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_OPEN", resourceCulture); }
        }

        internal static Bitmap BTN_HELP
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_HELP", resourceCulture); }
        }

        internal static Bitmap BTN_PRINT
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_PRINT", resourceCulture); }
        }

        internal static Bitmap BTN_PREVIEW
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_PREVIEW", resourceCulture); }
        }

        internal static Bitmap BTN_SAVE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_SAVE", resourceCulture); }
        }

        internal static Bitmap BTN_DELETE
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_DELETE", resourceCulture); }
        }

        internal static Bitmap BTN_ADD
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_ADD", resourceCulture); }
        }

        internal static Bitmap BTN_NEW
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_NEW", resourceCulture); }
        }

        internal static Bitmap BTN_LOGO
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_LOGO", resourceCulture); }
        }

        internal static Bitmap BTN_REFRESH
        {
            get { return (Bitmap)ResourceManager.GetObject("BTN_REFRESH", resourceCulture); }
        }
    }
}
