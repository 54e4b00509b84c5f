namespace FreeCDRipper.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FreeCDRipper.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Home
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Home"); }
        }

        internal static global::System.Drawing.Bitmap stop
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop"); }
        }

        internal static global::System.Drawing.Bitmap Play
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Play"); }
        }

        internal static global::System.Drawing.Bitmap Pause
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Pause"); }
        }

        internal static global::System.Drawing.Bitmap Refresh
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Refresh"); }
        }

        internal static global::System.Drawing.Bitmap Load
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Load"); }
        }

        internal static global::System.Drawing.Bitmap Eject
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Eject"); }
        }

        internal static global::System.Drawing.Bitmap Rip
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Rip"); }
        }
    }
}
