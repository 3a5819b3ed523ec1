/*
 * Runs merge tasks from the loaded configuration, all at once or the one behind a clicked button,
 * then stamps the status label with the build time.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SolnoLix.JSBuilder
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainViewModel ViewModel
        {
            get { return DataContext as MainViewModel; }
            set { DataContext = value; }
        }

        public MainWindow()
        {
            InitializeComponent();

            // ViewModel reads this DataContext, so both button handlers depend on it being set
            // here.
            DataContext = new MainViewModel();
        }

        private void BtnBuildAll_OnClick(object sender, RoutedEventArgs e)
        {
            foreach (var task in ViewModel.Config.Tasks)
            {
                task.Execute();
            }

            UpdateStatus();
        }

        private void BtnBuildSingle_OnClick(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is taken to be the MergeTask it belongs to.
            var task = (((Button) sender).DataContext as MergeTask);
            task.Execute();
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            lblStatus.Text = string.Format("Last build: " + DateTime.Now);
        }
    }
}
