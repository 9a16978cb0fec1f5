using System.Collections.Generic;

namespace FSSE.LayoutEditor
{
    /// <summary>
    /// The layout editor's host: told of every change to the rooms and asked to keep the
    /// editor's settings.
    /// </summary>
    public interface OnModificationListener
    {
        void OnModified();

        void SaveSettings(Dictionary<string, string> settings);
    }
}
