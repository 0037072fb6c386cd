using System;

namespace Stickies
{
	/// <summary>
	/// Where and as whom the notes are synchronized, and when they last were.
	/// </summary>
	public class SynchronizationSettings
	{
		public string Url { get; set; }

		public string Bucket { get; set; }

		public string AccessKeyId { get; set; }

		public string SecretAccessKey { get; set; }

		public DateTime LastSync { get; set; }
	}
}
