namespace FentaVia.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FentaVia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap new_sip_main4
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("new_sip_main4"); }
        }

        internal static global::System.Drawing.Bitmap arrow
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow"); }
        }

        internal static global::System.Drawing.Bitmap arrow2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow2"); }
        }

        internal static global::System.Drawing.Bitmap qmix_header_new
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("qmix_header_new"); }
        }

        internal static global::System.Drawing.Bitmap dial_a_gas2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("dial_a_gas2"); }
        }

        internal static global::System.Drawing.Bitmap dial_a_pipe2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("dial_a_pipe2"); }
        }

        internal static global::System.Drawing.Bitmap flow_totalizer21
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("flow_totalizer21"); }
        }

        internal static global::System.Drawing.Bitmap meter_tune2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("meter_tune2"); }
        }
    }
}
