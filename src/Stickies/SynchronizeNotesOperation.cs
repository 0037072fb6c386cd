/*
 * Merges a list of local notes with the objects in a remote bucket, keyed by note Guid. The
 * constructor indexes the notes, then Run creates the bucket, lists it, and decides for each
 * remote key whether to download, upload or delete. Afterwards it uploads every local note the
 * listing lacks. Notes travel as gzip-compressed XML, and each transferred note takes the server's
 * LastModified as its Modified time, so later runs compare like with like.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;

namespace Stickies
{
	/// <summary>
	/// Synchronizes the local notes with the notes stored in the bucket.
	/// </summary>
	internal class SynchronizeNotesOperation : AmazonS3Operation
	{
		private SortedDictionary<string, Note> notes_;

		public SynchronizeNotesOperation(SynchronizationSettings settings, List<Note> notes)
			: base(settings)
		{
			notes_ = new SortedDictionary<string, Note>();
			// If two notes share a Guid, the later one in the list wins.
			foreach (Note note in notes)
			{
				notes_[note.Guid] = note;
			}
		}

		public override void Run()
		{
			XmlSerializer serializer = new XmlSerializer(typeof(Note), "http://schemas.notesapp.example/V3");
			CreateBucket();
			ListBucketResult listing = ListBucket();
			SortedDictionary<string, ListEntry> remoteEntries = new SortedDictionary<string, ListEntry>();
			SortedDictionary<string, Note> toUpload = new SortedDictionary<string, Note>();

			if (listing.Contents != null)
			{
				foreach (ListEntry entry in listing.Contents)
				{
					remoteEntries[entry.Key] = entry;
					bool download = false;
					if (notes_.ContainsKey(entry.Key))
					{
						TimeSpan difference = entry.LastModified.Subtract(notes_[entry.Key].Modified);
						// Times within ten seconds count as equal. For example, remote 12:00:05
						// against local 12:00:00 does nothing, while remote 12:00:30 triggers a
						// download.
						if (Math.Abs(difference.TotalSeconds) > 10d)
						{
							if (entry.LastModified > notes_[entry.Key].Modified)
							{
								download = true;
							}
							else if (entry.LastModified < notes_[entry.Key].Modified)
							{
								toUpload[entry.Key] = notes_[entry.Key];
							}
						}
					}
					else if (entry.LastModified > settings_.LastSync)
					{
						// A key with no local note that changed after the last sync is taken as
						// new elsewhere and fetched.
						download = true;
					}
					else
					{
						// Older keys with no local note are taken as locally deleted notes, so
						// they are removed from the bucket.
						DeleteObject(entry.Key);
					}

					if (download)
					{
						GetObjectResult result = GetObject(entry.Key);
						using (MemoryStream dataStream = new MemoryStream(result.Data))
						{
							using (GZipStream zip = new GZipStream(dataStream, CompressionMode.Decompress))
							{
								Note note = (Note)serializer.Deserialize(zip);
								note.Modified = result.LastModified;
								// The note is stored under its deserialized Guid, not the listing
								// key.
								notes_[note.Guid] = note;
							}
						}
					}
				}
			}

			foreach (string guid in notes_.Keys)
			{
				// Remote keys were settled in the loop above, so only notes missing from the
				// listing are queued here.
				if (!remoteEntries.ContainsKey(guid))
				{
					toUpload[guid] = notes_[guid];
				}
			}

			foreach (Note note in toUpload.Values)
			{
				using (MemoryStream dataStream = new MemoryStream())
				{
					using (GZipStream zip = new GZipStream(dataStream, CompressionMode.Compress))
					{
						serializer.Serialize(zip, note);
					}
					// The GZipStream is disposed before ToArray, so the compressed data is fully
					// flushed into the buffer.
					PutObjectResult result = PutObject(note.Guid, dataStream.ToArray());
					note.Modified = result.LastModified;
				}
			}
		}

		public SortedDictionary<string, Note>.ValueCollection Notes
		{
			get { return notes_.Values; }
		}
	}
}
