namespace App.Core
{
	using MahApps.Metro.Controls;

	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	public sealed class ExpiryWindow : MetroWindow, INotifyPropertyChanged, IComponentConnector
	{
		private DateTime expiredDate;

		private bool contentLoaded;

		public DateTime ExpiredDate
		{
			get
			{
				return this.expiredDate;
			}
			set
			{
				this.expiredDate = value;
				this.OnPropertyChanged("ExpiredDate");
			}
		}

		public ExpiryWindow(string licenseCode)
		{
			this.expiredDate = DateTime.Now.Add(new TimeSpan(1, 0, 0, 0, 0));
			this.InitializeComponent();
			if (licenseCode == null)
			{
				this.ExpiredDate = DateTime.Now.Add(new TimeSpan(30, 0, 0, 0, 0));
			}
			else
			{
				this.ExpiredDate = DateTime.ParseExact(licenseCode, StringResourceLoader.vn(969), CultureInfo.InvariantCulture);
			}
			base.DataContext = this;
		}

		private void CancelClick(object sender, EventArgs e)
		{
			base.DialogResult = false;
			this.Close();
		}

		private void OKClick(object sender, EventArgs e)
		{
			base.DialogResult = true;
			this.Close();
		}

		private void OnPropertyChanged([CallerMemberName] string str = "")
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(str));
			}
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
			Uri resourceLocator = new Uri("/IOSWinResignTool;component/validexpireddate.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			if (connectionId != 1)
			{
				if (connectionId != 2)
				{
					this.contentLoaded = true;
					return;
				}
				((Button)target).Click += new RoutedEventHandler(this.CancelClick);
			}
			else
			{
				((Button)target).Click += new RoutedEventHandler(this.OKClick);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}

}
