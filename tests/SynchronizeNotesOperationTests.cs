/*
 * Runs SynchronizeNotesOperation as several machines would, all sharing one bucket whose name each
 * test instance makes unique with a new Guid. Sync sets LastSync, runs one operation over the
 * given notes and returns the result keyed by Guid. With no notes and LastSync at MinValue, it
 * reads back what the bucket holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Stickies.Tests
{
	/// <summary>
	/// Synchronizes notes of several machines through a bucket of the S3 stand-in on this machine.
	/// </summary>
	public class SynchronizeNotesOperationTests
	{
		private SynchronizationSettings settings_ = new SynchronizationSettings
		{
			Url = "http://127.0.0.1:5000",
			Bucket = "stickies-" + Guid.NewGuid(),
			AccessKeyId = "test",
			SecretAccessKey = "test",
		};

		private Dictionary<string, Note> Sync(DateTime lastSync, params Note[] notes)
		{
			settings_.LastSync = lastSync;
			SynchronizeNotesOperation operation = new SynchronizeNotesOperation(settings_, new List<Note>(notes));
			operation.Run();
			return operation.Notes.ToDictionary(note => note.Guid);
		}

		private static Note NewNote(string guid, DateTime modified, string text)
		{
			return new Note { Guid = guid, Modified = modified, Text = text };
		}

		[Fact]
		public void NotesMoveBetweenMachinesByTheirRules()
		{
			DateTime now = DateTime.UtcNow;
			Dictionary<string, Note> first = Sync(DateTime.MinValue,
				NewNote("new", now, "A"), NewNote("older", now, "A"), NewNote("newer", now, "A"), NewNote("close", now, "A"));

			// The offsets come from the times the first sync returned rather than from now: an
			// hour older, an hour newer and five seconds newer.
			Dictionary<string, Note> second = Sync(DateTime.MinValue,
				NewNote("older", first["older"].Modified.AddHours(-1), "B"),
				NewNote("newer", first["newer"].Modified.AddHours(1), "B"),
				NewNote("close", first["close"].Modified.AddSeconds(5), "B"));
			Assert.Equal("A", second["new"].Text);
			Assert.Equal("A", second["older"].Text);
			Assert.Equal("B", second["newer"].Text);
			Assert.Equal("B", second["close"].Text);

			Dictionary<string, Note> bucket = Sync(DateTime.MinValue);
			Assert.Equal("B", bucket["newer"].Text);
			// The asserts expect the local five-second edit to win while the bucket keeps A, so a
			// difference that small does not overwrite the stored note.
			Assert.Equal("A", bucket["close"].Text);

			// "new" is absent here and unchanged in the bucket since the last sync.
			Sync(DateTime.UtcNow, bucket.Values.Where(note => note.Guid != "new").ToArray());
			Assert.Equal(new[] { "close", "newer", "older" }, Sync(DateTime.MinValue).Keys);
		}
	}
}
