using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels.Analytics;
using Autodesk.ContentCatalog.SelroMex.ProjectAnalytics;

namespace Autodesk.ContentCatalog.RevitToolbar.ViewModels
{
    /// <summary>
    /// What the analytics progress dialog shows, and the collection's input and result.
    /// </summary>
    public class ProgressViewModel : ViewModelBase
    {
        private int _currentValue;
        private int _totalValue;
        private string _progressText;

        public DataCollectionSettings Config { get; set; }

        public IDocument Document { get; set; }

        public AnalyticsDataInfo AnalyticsDataInfo { get; set; }

        public string DialogTitle { get; set; }

        public string TitleText { get; set; }

        public string WarningText { get; set; }

        public int CurrentValue
        {
            get { return _currentValue; }
            set
            {
                _currentValue = value;
                RaisePropertyChanged(() => CurrentValue);
            }
        }

        public int TotalValue
        {
            get { return _totalValue; }
            set
            {
                _totalValue = value;
                RaisePropertyChanged(() => TotalValue);
            }
        }

        public string ProgressText
        {
            get { return _progressText; }
            set
            {
                _progressText = value;
                RaisePropertyChanged(() => ProgressText);
            }
        }
    }
}
