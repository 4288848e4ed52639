namespace appTIIE.Properties
{
    /// <summary>
    /// Typed access to Resources.resx: blank placeholder images, silent sounds and the default
    /// parameter values.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("appTIIE.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Help02Transparent => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Help02Transparent");
        internal static global::System.Drawing.Bitmap TIIE_TX => (global::System.Drawing.Bitmap)ResourceManager.GetObject("TIIE_TX");
        internal static global::System.Drawing.Bitmap TIIE_RX => (global::System.Drawing.Bitmap)ResourceManager.GetObject("TIIE_RX");
        internal static global::System.Drawing.Bitmap icPassword2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icPassword2");
        internal static global::System.Drawing.Bitmap Flag_USA_30x30px => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Flag_USA_30x30px");
        internal static global::System.Drawing.Bitmap Flag_Spain_30x30px => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Flag_Spain_30x30px");
        internal static global::System.Drawing.Bitmap Flag_Brazil_30x30px => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Flag_Brazil_30x30px");
        internal static global::System.Drawing.Bitmap ButtonBackground => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ButtonBackground");
        internal static global::System.Drawing.Bitmap TotalScreenDVR => (global::System.Drawing.Bitmap)ResourceManager.GetObject("TotalScreenDVR");
        internal static global::System.Drawing.Bitmap BoxSideLeft_03x40 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BoxSideLeft_03x40");
        internal static global::System.IO.UnmanagedMemoryStream Windows_Exclamation => ResourceManager.GetStream("Windows_Exclamation");
        internal static global::System.IO.UnmanagedMemoryStream Windows_Error => ResourceManager.GetStream("Windows_Error");
        internal static string DefaultValues_TIIE => ResourceManager.GetString("DefaultValues_TIIE");
    }
}
