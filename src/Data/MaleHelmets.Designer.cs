namespace FSSEWinSimple.Data
{
    internal class MaleHelmets
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("FSSEWinSimple.Data.MaleHelmets", typeof(MaleHelmets).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
