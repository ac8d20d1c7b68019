// Stand-in for the cloud sync helper: the sync service needs an account and a server that these
// machines can't reach, so this only records whether the background sync runs.
namespace Quanoza.Cloud
{
    class DropboxHepler
    {
        private static DropboxHepler _instance = null;

        /// <summary>Whether the background sync runs.</summary>
        public bool IsSyncRunning { get; private set; }

        public static DropboxHepler GetInstance()
        {
            if (_instance == null)
            {
                _instance = new DropboxHepler();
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
