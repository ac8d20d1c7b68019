// Stand-in for the cloud sync helper: the sync service needs an account and a server that these
// machines can't reach, so this only records whether the background sync runs.
namespace Quanoza.Cloud
{
    class DropboxHelper
    {
        private static DropboxHelper _instance = null;

        /// <summary>Whether the background sync runs.</summary>
        public bool IsSyncRunning { get; private set; }

        public static DropboxHelper GetInstance()
        {
            if (_instance == null)
            {
                _instance = new DropboxHelper();
            }
            return _instance;
        }

        public void SyncStart()
        {
            IsSyncRunning = true;
        }

        public void SyncStop()
        {
            IsSyncRunning = false;
        }
    }
}
