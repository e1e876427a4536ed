namespace App.Core
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Threading;

	public sealed class LicenseApp : Application
	{
		private bool contentLoaded;

		public LicenseApp()
		{
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this.contentLoaded)
			{
				return;
			}
			this.contentLoaded = true;
			base.StartupUri = new Uri("MainWindow.xaml", UriKind.Relative);
			Uri resourceLocator = new Uri("/IOSWinResignTool;component/app.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[STAThread]
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public static void Main()
		{
			RuntimeHelpers.RunClassConstructor(typeof(AssemblyResolver).TypeHandle);
			NativeMethods.ExitIfDebuggerAttached();
			LicenseApp app = new LicenseApp();
			app.InitializeComponent();
			app.Run();
		}
	}

}
