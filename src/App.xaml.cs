/*
 * Starts the app only if the single-instance check passes, then resets two settings. It shows a
 * splash window while a background task advances its progress from 1 to 100 with short random
 * pauses. Afterwards it opens the main window on the app's dispatcher and closes the splash.
 */
using ObsaTra.Dialogs;
using System;
using System.Threading;
using System.Threading.Tasks;
namespace ObsaTra
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        protected override void OnStartup(System.Windows.StartupEventArgs e)
        {
            // When another process already holds the instance mutex, this process ends with exit
            // code 1 before any window is created.
            if (!SingleAppInstanceChecker.IsNotRunning())
            {
                Environment.Exit(1);
                return;
            }

            ObsaTra.Properties.Settings.Default.AppVariant = "STANDARD";
            ObsaTra.Properties.Settings.Default.LoginState = 0;
            base.OnStartup(e);

            var splashScreen = new SplashDialog();
            MainWindow = splashScreen;
            splashScreen.Show();

            // The loading loop runs off the UI thread so the splash can repaint, and every window
            // access inside it goes through a dispatcher.
            Task.Factory.StartNew(() =>
            {

                // Simulate a delay of loading the app
                for (int i = 1; i <= 100; i++)
                {
                    if (i > 50 || i < 75)
                    {
                        var ran = new Random();
                        var rand100 = ran.Next(0, 50);
                        var str = "D2";

                        string randomNumber = rand100.ToString(str);
                        // Format D2 pads to two digits, so values below 10 start with "0" (7
                        // becomes "07"); only one redraw is made, and it can still be below 10.
                        if (randomNumber.StartsWith("0"))
                        {
                            rand100 = ran.Next(0, 50);
                            randomNumber = rand100.ToString(str);
                        }

                        Thread.Sleep(Convert.ToInt32(randomNumber));
                    }
                    // Update the SplashScreen's progress, this must be done on the SplashScreen's dispatcher.
                    splashScreen.Dispatcher.Invoke(() => splashScreen.Progress = i);
                }

                // Finally, with the initialization complete, show the main window and close the SplashScreen.
                Dispatcher.Invoke(() =>
            {
                var main = new MainWindow();
                // MainWindow is reassigned before the splash closes, so the application's main
                // window refers to the new window.
                MainWindow = main;
                main.InitializeComponent();
                main.Title = "MS File Email Extractor - Extract Emails from files";
                main.Show();
                splashScreen.Close();
            });
            });
        }
    }
}
