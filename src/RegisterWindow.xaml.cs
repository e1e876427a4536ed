namespace App.Core
{
	using LicenseServer;
	using MahApps.Metro.Controls;

	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	public sealed partial class RegisterWindow : MetroWindow, IComponentConnector
	{
		internal TextBox machineCodeBox;

		internal TextBox keyBox;

		internal Button copyButton;

		internal Button buyButton;

		internal Button registerButton;

		internal Button cancelButton;

		private MainWindow mainWindow;

		private bool contentLoaded;

		public RegisterWindow(MainWindow mainWindow)
		{
			this.mainWindow = mainWindow;
			this.InitializeComponent();
			this.machineCodeBox.Text = DownloadService.vx();
			this.registerButton.Click += new RoutedEventHandler(this.OnRegisterClick);
			this.cancelButton.Click += new RoutedEventHandler(this.OnRegisterCancelClick);
			this.copyButton.Click += new RoutedEventHandler(this.OnCopyMachineCode);
			this.buyButton.Click += new RoutedEventHandler(this.OnBuyClick);
		}

		private void OnRegisterCancelClick(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void OnRegisterClick(object sender, RoutedEventArgs argE)
		{
			if (this.mainWindow.CurrentUserType == 0)
			{
				if (MessageBox.Show("Enable trial version?", "Trial", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
				{
					return;
				}
				this.Register();
			}
			else
			{
				this.Register();
			}
		}

		/// <summary>
		/// Sends the machine code and key to the licence server; its licence code is shown, and OK
		/// on it closes this window. A refusal is shown and the window stays open.
		/// </summary>
		private void Register()
		{
			string licenseCode = LicenseClient.Register(DownloadService.vx(), this.keyBox.Text);
			if (licenseCode == null)
			{
				MessageBox.Show("The licence server refused the key.", "Register");
				return;
			}
			if (new ExpiryWindow(licenseCode).ShowDialog() == true)
			{
				this.Close();
			}
		}

		private void OnBuyClick(object sender, RoutedEventArgs e)
		{
			if (MessageBox.Show(string.Concat("Please confirm your machine code to your agent!\r\n", SharedStrings.fallbackLabel, StringResourceLoader.vn(2395)), "Buy Note", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
			{
				Process.Start(string.Concat("https://shop.example/category", SharedStrings.fallbackLabel, StringResourceLoader.vn(2476)));
			}
		}

		private void OnCopyMachineCode(object sender, RoutedEventArgs e)
		{
			Clipboard.SetText(DownloadService.vx());
			MessageBox.Show("The program will save machine code to clipboard");
			this.Close();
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
			Uri resourceLocator = new Uri("/IOSWinResignTool;component/register.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.machineCodeBox = (TextBox)target;
				break;
			case 2:
				this.keyBox = (TextBox)target;
				break;
			case 3:
				this.copyButton = (Button)target;
				break;
			case 4:
				this.buyButton = (Button)target;
				break;
			case 5:
				this.registerButton = (Button)target;
				break;
			case 6:
				this.cancelButton = (Button)target;
				break;
			default:
				this.contentLoaded = true;
				break;
			}
		}
	}

}
