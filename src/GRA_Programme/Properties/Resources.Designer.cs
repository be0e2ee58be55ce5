namespace Global_Resilience_Analysis_Tool.Properties
{
    /// <summary>
    /// Strongly typed access to the program's images in Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Global_Resilience_Analysis_Tool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Logo_SandS_wide2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Logo_SandS_wide2"); }
        }

        internal static global::System.Drawing.Bitmap Logo_TalroTo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Logo_TalroTo"); }
        }
    }
}
