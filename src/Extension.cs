/*
 * Loads a XAML component from a relative URI and moves its content into an existing UserControl or
 * Window, showing any failure in a message box instead of throwing.
 */
namespace WebGateTool
{
    using System;
    using System.Windows;
	using System.Windows.Controls;

    public static class Extension
	{
        public static void LoadViewFromUri(UserControl userControl, string baseUri)
        {
            try
            {
                var resourceLocater = new Uri(baseUri, UriKind.Relative);
				var loadedControl =(UserControl) Application.LoadComponent(resourceLocater);

				var content = loadedControl.Content;
				// The content is detached from the loaded instance first, because WPF lets an
				// element have only one logical parent.
				loadedControl.Content = null;
				userControl.Content = content;
            }
            catch (Exception e)
            {

				MessageBox.Show(e.Message);

			}

        }

        public static void LoadViewFromUri(Window window, string baseUri)
        {
            try
            {
                var resourceLocater = new Uri(baseUri, UriKind.Relative);
				// If the loaded root is not a Window, the cast throws and the message box below
				// reports it.
				var loadedWindow =(Window) Application.LoadComponent(resourceLocater);


                var content = loadedWindow.Content;
                loadedWindow.Content = null;
                window.Content = content;
            }
            catch (Exception e)
            {

				MessageBox.Show(e.Message);

			}
        }
	}
}
