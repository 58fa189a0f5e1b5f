namespace NicheXploit.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's shared images, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NicheXploit.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap black_bullet
        {
            get { return (Bitmap)ResourceManager.GetObject("black_bullet"); }
        }

        internal static Bitmap sign_error
        {
            get { return (Bitmap)ResourceManager.GetObject("sign_error"); }
        }
    }
}
