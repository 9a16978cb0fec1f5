namespace FSSEWinSimple.Data
{
    internal class MaleHairs
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("FSSEWinSimple.Data.MaleHairs", typeof(MaleHairs).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
