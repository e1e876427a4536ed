/*
 * Holds one settable string label with no checks on its value.
 */
namespace App.Core
{
	public sealed class TextLabel
	{
		private string label;

		public string Label
		{
			get
			{
				return this.label;
			}
			set
			{
				this.label = value;
			}
		}
	}

}
