namespace WinMousePose.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan = new ResourceManager("WinMousePose.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap magnifierGlass
        {
            get { return (Bitmap)resourceMan.GetObject("magnifierGlass"); }
        }
    }
}
