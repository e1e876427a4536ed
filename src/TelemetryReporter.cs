/*
 * Sets up an Application Insights client for the given key and keeps a category string.
 */
namespace App.Core
{
	using Microsoft.ApplicationInsights;


	internal sealed class TelemetryReporter
	{
		private readonly string category;

		private TelemetryClient client;

		internal TelemetryReporter(string key, string category)
		{
			this.category = category;
			this.client = new TelemetryClient();
			this.client.InstrumentationKey = key;
		}
	}
}
