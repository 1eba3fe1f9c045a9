/*
 * Hosts a list view and passes ItemsSource straight through to listView1, so it shows whatever
 * collection the caller assigns.
 */
using System.Collections;
using System.Windows.Controls;

namespace EasySMF
{
    public partial class DataRetentionUserControl : UserControl
    {
        public DataRetentionUserControl()
        {
            InitializeComponent();
        }

        public IEnumerable ItemsSource
        {
            get
            {
                return listView1.ItemsSource;
            }
            set
            {
                listView1.ItemsSource = value;
            }
        }
    }
}
