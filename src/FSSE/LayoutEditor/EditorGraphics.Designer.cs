namespace FSSE.LayoutEditor.EditorGraphics
{
    /// <summary>
    ///   A strongly-typed resource class for the editor's pictures: the rock background and one
    ///   picture per room type, named by the room's id.
    /// </summary>
    internal class EditorGraphics
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("FSSEWinSimple.FSSE.LayoutEditor.EditorGraphics", typeof(EditorGraphics).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap rocks
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("rocks"); }
        }
    }
}
