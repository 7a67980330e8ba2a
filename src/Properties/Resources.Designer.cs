namespace QuavoNia.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("QuavoNia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Hare
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Hare"); }
        }

        internal static System.Drawing.Bitmap Tortoise
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tortoise"); }
        }
    }
}
