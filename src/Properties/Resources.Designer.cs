namespace ModbusRTUClient.Properties
{
    /// <summary>
    /// The images the forms use from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ModbusRTUClient.Properties.Resources", typeof(Resources).Assembly);

                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap pin1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("pin1"); }
        }

        internal static global::System.Drawing.Bitmap delete1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("delete1"); }
        }
    }
}
