/*
 * Holds one report's view state, so it can be stored and restored as one object: the report, its
 * menu item, saved parameters, time range and current page.
 */
using TimeRangeSelector;
using Reports;

namespace EasySMF
{
    class ReportState
    {
        private int currentPage;
        private TimeRangeValue timespan;
        private ReportParameters savedParameters;
        private Report report;
        private ReportMenuItem reportMenuItem;

        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; }
        }
        public TimeRangeValue Timespan
        {
            get { return timespan; }
            set { timespan = value; }
        }
        public ReportParameters SavedParameters
        {
            get { return savedParameters; }
            set { savedParameters = value; }
        }
        public Report Report
        {
            get { return report; }
            set { report = value; }
        }
        public ReportMenuItem ReportMenuItem
        {
            get { return reportMenuItem; }
            set { reportMenuItem = value; }
        }

        /// <summary>
        /// Leaves every reference null and CurrentPage at 0 until the properties are set.
        /// </summary>
        public ReportState()
        {
        }

        /// <summary>
        /// Arguments are assigned to their matching fields, even though the assignment order
        /// differs from the parameter order.
        /// </summary>
        public ReportState(Report Report, ReportMenuItem ReportMenuItem, ReportParameters SavedParameters, TimeRangeValue Timespan, int CurrentPage)
        {
            this.report = Report;
            this.reportMenuItem = ReportMenuItem;
            this.timespan = Timespan;
            this.currentPage = CurrentPage;
            this.savedParameters = SavedParameters;
        }
    }
}
