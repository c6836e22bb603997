namespace PanSysData
{
    /// <summary>
    /// Program-wide counters.
    /// </summary>
    public static class Module1
    {
        /// <summary>
        /// Step (0..20) of the "still alive" spinner of the automatic match (CAutoM.StillAlive).
        /// </summary>
        public static int bz;
    }   //  Module1
}   //  namespace PanSysData
