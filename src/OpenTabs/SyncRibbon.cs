namespace OpenTabs
{
    internal class SyncRibbon
    {
        private string name;
        private global::DevExpress.XtraBars.BarButtonItem syncButton;
        private global::DevExpress.XtraBars.BarButtonItem cancelButton;
        private global::DevExpress.XtraBars.BarItemLink syncButtonLink;
        private global::DevExpress.XtraBars.BarButtonItem logButton;
        private global::DevExpress.XtraBars.BarItemLink logButtonLink;
        private global::DevExpress.XtraBars.BarEditItem progressItem;
        private global::DevExpress.XtraBars.BarItemLink progressItemLink;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progressBarRepository;
        private global::PELDEBEX.Client.Main.Shell.FrmSyncLog syncLogForm;
        public readonly object SyncLock;
        private long transferredBytes;
        private bool isRunning;
        private int processedCount;
        private int errorCount;

        public SyncRibbon()
        {
            this.SyncLock = new object();
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public override string ToString()
        {
            return this.name;
        }

        public global::DevExpress.XtraBars.BarButtonItem GetSyncButton()
        {
            return this.syncButton;
        }

        public void SetSyncButton(global::DevExpress.XtraBars.BarButtonItem value)
        {
            this.syncButton = value;
        }

        public global::DevExpress.XtraBars.BarButtonItem GetCancelButton()
        {
            return this.cancelButton;
        }

        public void SetCancelButton(global::DevExpress.XtraBars.BarButtonItem value)
        {
            this.cancelButton = value;
        }

        public global::DevExpress.XtraBars.BarItemLink GetSyncButtonLink()
        {
            return this.syncButtonLink;
        }

        public void SetSyncButtonLink(global::DevExpress.XtraBars.BarItemLink value)
        {
            this.syncButtonLink = value;
        }

        public global::DevExpress.XtraBars.BarButtonItem GetLogButton()
        {
            return this.logButton;
        }

        public void SetLogButton(global::DevExpress.XtraBars.BarButtonItem value)
        {
            this.logButton = value;
        }

        public global::DevExpress.XtraBars.BarItemLink GetLogButtonLink()
        {
            return this.logButtonLink;
        }

        public void SetLogButtonLink(global::DevExpress.XtraBars.BarItemLink value)
        {
            this.logButtonLink = value;
        }

        public global::DevExpress.XtraBars.BarEditItem GetProgressItem()
        {
            return this.progressItem;
        }

        public void SetProgressItem(global::DevExpress.XtraBars.BarEditItem value)
        {
            this.progressItem = value;
        }

        public global::DevExpress.XtraBars.BarItemLink GetProgressItemLink()
        {
            return this.progressItemLink;
        }

        public void SetProgressItemLink(global::DevExpress.XtraBars.BarItemLink value)
        {
            this.progressItemLink = value;
        }

        public global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar GetProgressBarRepository()
        {
            return this.progressBarRepository;
        }

        public void SetProgressBarRepository(global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar value)
        {
            this.progressBarRepository = value;
        }

        public global::PELDEBEX.Client.Main.Shell.FrmSyncLog GetSyncLogForm()
        {
            return this.syncLogForm;
        }

        public void SetSyncLogForm(global::PELDEBEX.Client.Main.Shell.FrmSyncLog value)
        {
            this.syncLogForm = value;
        }

        public long GetTransferredBytes()
        {
            return this.transferredBytes;
        }

        public void SetTransferredBytes(long value)
        {
            this.transferredBytes = value;
        }

        public bool GetIsRunning()
        {
            return this.isRunning;
        }

        public void SetIsRunning(bool value)
        {
            this.isRunning = value;
        }

        public int GetProcessedCount()
        {
            return this.processedCount;
        }

        public void SetProcessedCount(int value)
        {
            this.processedCount = value;
        }

        public int GetErrorCount()
        {
            return this.errorCount;
        }

        public void SetErrorCount(int value)
        {
            this.errorCount = value;
        }
    }
}
