namespace GooglePlayGames.Native
{
    using System;
    using GooglePlayGames.BasicApi;
    using GooglePlayGames.OurUtils;

    /// <summary>
    /// A fallback, do-nothing implementation of the app state client, for platforms
    /// that do not support Cloud Save.
    /// </summary>
    internal class UnsupportedAppStateClient : AppStateClient
    {
        private readonly string mMessage;

        internal UnsupportedAppStateClient(string message)
        {
            // The message is checked once here and passed to every exception thrown below.
            mMessage = Misc.CheckNotNull(message);
        }

        /// <summary>
        /// Loads the state.
        /// </summary>
        /// <param name='slot'>Slot.</param>
        /// <param name='listener'>Listener.</param>
        public void LoadState(int slot, OnStateLoadedListener listener)
        {
            // This always throws and never calls the listener, so callers must catch
            // NotImplementedException rather than wait for a callback.
            throw new NotImplementedException(mMessage);
        }

        /// <summary>
        /// Updates the state.
        /// </summary>
        /// <param name='slot'>Slot.</param>
        /// <param name='data'>Data.</param>
        /// <param name='listener'>Listener.</param>
        public void UpdateState(int slot, byte[] data, OnStateLoadedListener listener)
        {
            // As with LoadState, the data is not stored and the listener is never called.
            throw new NotImplementedException(mMessage);
        }
    }
}
