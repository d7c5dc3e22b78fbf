namespace G7PlugIn.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("G7PlugIn.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Pass
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Pass"); }
        }

        internal static global::System.Drawing.Bitmap Fail
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Fail"); }
        }
    }
}
