namespace SytaVik
{
    /// <summary>
    /// Asks, once per task run, whether the actions of one group may start (for example whether
    /// the browser they clean has been closed).
    /// </summary>
    public abstract class ActionPreStartRequest
    {
        protected bool _noReplyFlag;

        public abstract bool RequestActionReady();

        /// <summary>
        /// Makes the next task ask again.
        /// </summary>
        public virtual void Reset()
        {
            _noReplyFlag = false;
        }
    }
}
