using System.Drawing;
using System.Resources;

namespace Incrociando.Properties
{
    /// <summary>
    /// Typed access to the resources in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager _resourceManager = new ResourceManager("Incrociando.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap gear
        {
            get { return (Bitmap)_resourceManager.GetObject("gear"); }
        }
    }
}
