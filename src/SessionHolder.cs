/*
 * Keeps a read-only reference to the main window given at construction.
 */
namespace App.Core
{
	internal sealed class SessionHolder
	{
		private readonly MainWindow mainWindow;

		internal SessionHolder(MainWindow resignForm)
		{
			this.mainWindow = resignForm;
		}
	}
}
