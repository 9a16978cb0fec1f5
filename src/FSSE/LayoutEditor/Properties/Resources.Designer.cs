namespace FSSE.LayoutEditor.Properties
{
    /// <summary>
    ///   A strongly-typed resource class for the layout editor's texts.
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
                    resourceMan = new global::System.Resources.ResourceManager("FSSEWinSimple.FSSE.LayoutEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   The Help tab's RTF text: how the editor is used.
        /// </summary>
        internal static string help
        {
            get { return ResourceManager.GetString("help"); }
        }
    }
}
