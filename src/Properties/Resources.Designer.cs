namespace FSSEWinSimple.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("FSSEWinSimple.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   The item catalogue that ItemDB.Load reads.
        /// </summary>
        internal static byte[] idb
        {
            get { return (byte[])ResourceManager.GetObject("idb"); }
        }

        /// <summary>
        ///   The JSON of a pet actor (characterType 3) that Utils.CreateFollower fills in.
        /// </summary>
        internal static string BasePet
        {
            get { return ResourceManager.GetString("BasePet"); }
        }

        internal static global::System.Drawing.Bitmap hr_unknown
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("hr_unknown"); }
        }
    }
}
