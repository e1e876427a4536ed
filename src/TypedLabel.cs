/*
 * Holds a settable label and type string pair; both start null and accept any value.
 */
namespace App.Core
{
	using System;

	public sealed class TypedLabel
	{
		private string label;

		private string type;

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

		public string Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

		public TypedLabel()
		{
		}
	}

}
