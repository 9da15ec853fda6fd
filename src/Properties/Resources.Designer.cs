using System.Drawing;
using System.Resources;

namespace DemoUI.Properties {
  internal class Resources {
    private static readonly ResourceManager resourceManager = new ResourceManager("DemoUI.Properties.Resources", typeof(Resources).Assembly);

    internal static Bitmap DemoUi {
      get { return (Bitmap)resourceManager.GetObject("DemoUi"); }
    }
  }
}
