// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemProgressBar: a progress bar's range and title.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _minimum;
        private int _maximum = 100;
        private bool _showTitle;

        public int Minimum
        {
            get => _minimum;
            set
            {
                _minimum = value;
                OnChanged();
            }
        }

        public int Maximum
        {
            get => _maximum;
            set
            {
                _maximum = value;
                OnChanged();
            }
        }

        public bool ShowTitle
        {
            get => _showTitle;
            set
            {
                _showTitle = value;
                OnChanged();
            }
        }
    }
}
