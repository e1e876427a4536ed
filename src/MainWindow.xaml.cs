namespace App.Core
{
	using MahApps.Metro.Controls;
	using Microsoft.Win32;

	using System;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	public sealed partial class MainWindow : MetroWindow, IComponentConnector
	{
		internal DataGrid signingGrid;

		private readonly ObservableCollection<SigningItem> signingItems = new ObservableCollection<SigningItem>();

		private int currentUserType;

		private bool contentLoaded;

		/// <summary>
		/// 0 for a user not yet registered.
		/// </summary>
		public int CurrentUserType
		{
			get
			{
				return this.currentUserType;
			}
			set
			{
				this.currentUserType = value;
			}
		}

		public MainWindow()
		{
			base.Resources.Add("expiryStatusConverter", new ExpiryStatusConverter());
			this.InitializeComponent();
			this.signingGrid.ItemsSource = this.signingItems;
		}

		private void OnAddIpaClick(object sender, RoutedEventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "iOS app package (*.ipa)|*.ipa";
			if (dialog.ShowDialog(this) != true)
			{
				return;
			}
			IpaPackageInfo ipa = new IpaPackageInfo(dialog.FileName);
			SigningItem item = new SigningItem();
			item.Name = ipa.IPAName;
			item.BundleID = ipa.BundleId;
			item.Org = ipa.Org;
			this.signingItems.Add(item);
		}

		private void OnRegisterClick(object sender, RoutedEventArgs e)
		{
			new RegisterWindow(this).ShowDialog();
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
			Uri resourceLocator = new Uri("/IOSWinResignTool;component/mainwindow.xaml", UriKind.Relative);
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
				((Button)target).Click += new RoutedEventHandler(this.OnAddIpaClick);
				break;
			case 2:
				((Button)target).Click += new RoutedEventHandler(this.OnRegisterClick);
				break;
			case 3:
				this.signingGrid = (DataGrid)target;
				break;
			default:
				this.contentLoaded = true;
				break;
			}
		}
	}

}
