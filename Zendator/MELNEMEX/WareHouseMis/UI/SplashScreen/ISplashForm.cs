namespace MELNEMEX.WareHouseMis.UI.SplashScreen
{

    /// <summary>
    /// ISplashForm interface.
    /// </summary>
    public interface ISplashForm 
    {
        /// <summary>
        /// Replaces the status text shown during startup.
        /// </summary>
        void SetStatusInfo(string NewStatusInfo); 
    }
}
