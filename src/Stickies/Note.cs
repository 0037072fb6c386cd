using System;

namespace Stickies
{
	/// <summary>
	/// A note, stored in the bucket under its Guid.
	/// </summary>
	public class Note
	{
		public string Guid { get; set; }

		public DateTime Modified { get; set; }

		public string Text { get; set; }
	}
}
