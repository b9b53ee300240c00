/*
 * Window whose constructor puts a new ScoreListViewModel into DataContext and gives the model a
 * back-reference to the window; the ViewModel property returns null if DataContext holds another
 * type.
 */
using System.Windows;

namespace WpfApplication8
{
    /// <summary>
    /// ScoreListView.xaml 的交互逻辑
    /// </summary>
    public partial class ScoreListView : Window
    {
        public ScoreListView()
        {
            InitializeComponent();

            ViewModel = new ScoreListViewModel();
            ViewModel.View = this;
        }

        public ScoreListViewModel ViewModel
        {
            get
            {
                return DataContext as ScoreListViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

    }
}
