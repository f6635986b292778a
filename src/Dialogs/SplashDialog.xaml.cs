/*
 * Splash window code-behind; Progress reads and writes its ProgressBar, truncating the bar's value
 * to an integer.
 */
namespace ObsaTra.Dialogs
{
    public partial class SplashDialog
    {
        public SplashDialog()
        {
            InitializeComponent();
        }

        public int Progress
        {
            get { return (int)ProgressBar.Value; }
            set { ProgressBar.Value = value; }
        }
    }
}
