/*
 * Runs one synchronization. It loads settings from the XML file named by the first argument and
 * notes from the second, starting with an empty list when the notes file is missing. It then
 * rewrites the notes file and the settings file with the result and a new LastSync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Stickies
{
	/// <summary>
	/// Synchronizes a notes file with the bucket: Program &lt;settings file&gt; &lt;notes file&gt;.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			XmlSerializer settingsSerializer = new XmlSerializer(typeof(SynchronizationSettings));
			XmlSerializer notesSerializer = new XmlSerializer(typeof(List<Note>));
			SynchronizationSettings settings;
			using (FileStream stream = File.OpenRead(args[0]))
			{
				settings = (SynchronizationSettings)settingsSerializer.Deserialize(stream);
			}
			List<Note> notes = new List<Note>();
			if (File.Exists(args[1]))
			{
				using (FileStream stream = File.OpenRead(args[1]))
				{
					notes = (List<Note>)notesSerializer.Deserialize(stream);
				}
			}

			SynchronizeNotesOperation operation = new SynchronizeNotesOperation(settings, notes);
			operation.Run();
			// LastSync is stamped only after Run returns, so Run still sees the previous sync
			// time; if Run throws, neither file is rewritten.
			settings.LastSync = DateTime.UtcNow;

			notes = new List<Note>(operation.Notes);
			using (FileStream stream = File.Create(args[1]))
			{
				notesSerializer.Serialize(stream, notes);
			}
			using (FileStream stream = File.Create(args[0]))
			{
				settingsSerializer.Serialize(stream, settings);
			}
			Console.WriteLine("{0} notes", notes.Count);
		}
	}
}
