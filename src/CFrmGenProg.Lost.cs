namespace PanSysData
{
    // The lost half of the progress window: closing it from the calculation's thread.
    public partial class CFrmGenProg
    {
        /// <summary>
        /// Closes the window; from another thread through the UI thread.
        /// </summary>
        public void CloseMe()
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new CloseForm(CloseMe));
            else
                this.Close();
        }
    }
}
