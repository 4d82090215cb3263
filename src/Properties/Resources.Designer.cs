namespace Torvoza.Eip.Properties
{
    /// <summary>
    /// Access to the images in Resources.resx (the status icons "Run" and "Resevt").
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Torvoza.Eip.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
