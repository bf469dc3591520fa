using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Strings;

namespace Midi.Tests;

/// <summary>
/// Writes the standard MIDI files the tests read: big-endian chunk fields and variable-length
/// delta times, as the file format has them.
/// </summary>
internal sealed class Track
{
	private readonly List<byte> bytes = new List<byte>();

	public static byte[] VariableLength(int value)
	{
		List<byte> result = new List<byte> { (byte)(value & 0x7f) };
		while ((value >>= 7) > 0)
		{
			result.Insert(0, (byte)(0x80 | (value & 0x7f)));
		}
		return result.ToArray();
	}

	public Track Event(int delta, params int[] data)
	{
		bytes.AddRange(VariableLength(delta));
		bytes.AddRange(data.Select(value => (byte)value));
		return this;
	}

	public Track Tempo(int delta, int microsecondsPerBeat) =>
		Event(delta, 0xff, 0x51, 3, microsecondsPerBeat >> 16, (microsecondsPerBeat >> 8) & 0xff, microsecondsPerBeat & 0xff);

	public Track On(int delta, int channel, int note, int velocity = 100) => Event(delta, 0x90 | channel, note, velocity);

	public Track Off(int delta, int channel, int note) => Event(delta, 0x80 | channel, note, 0);

	/// <summary>One note after the given delta, ending after its length.</summary>
	public Track Note(int delta, int channel, int note, int length, int velocity = 100) =>
		On(delta, channel, note, velocity).Off(length, channel, note);

	public byte[] Chunk(int lengthChange = 0)
	{
		Event(0, 0xff, 0x2f, 0);
		return Chunk("MTrk", bytes.ToArray(), lengthChange);
	}

	public static byte[] Chunk(string id, byte[] body, int lengthChange = 0)
	{
		int length = body.Length + lengthChange;
		byte[] head = Encoding.ASCII.GetBytes(id).Concat(new[] { (byte)(length >> 24), (byte)(length >> 16), (byte)(length >> 8), (byte)length }).ToArray();
		return head.Concat(body).ToArray();
	}
}

internal static class Smf
{
	public static byte[] File(int format, int division, params byte[][] tracks)
	{
		byte[] header = Track.Chunk("MThd", new byte[] { 0, (byte)format, 0, (byte)tracks.Length, (byte)(division >> 8), (byte)division });
		return header.Concat(tracks.SelectMany(track => track)).ToArray();
	}

	/// <summary>A fresh folder holding the file as song.mid; returns the file's path.</summary>
	public static string Write(byte[] file)
	{
		string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, "song.mid");
		System.IO.File.WriteAllBytes(path, file);
		return path;
	}

	public static MidiFileReader Read(byte[] file, RichTextBox log) => new MidiFileReader(log, Write(file));

	public static MidiConverter Convert(string path, RichTextBox log) => new MidiConverter(log, new MidiFileReader(log, path));

	/// <summary>A file of the given tracks (format 1 where there are several) and its converter.</summary>
	public static MidiConverter Load(out string source, params Track[] tracks)
	{
		source = Write(File(tracks.Length > 1 ? 1 : 0, 480, tracks.Select(track => track.Chunk()).ToArray()));
		return Convert(source, new RichTextBox());
	}

	/// <summary>The mapper's groups, made as the main window makes them before each export.</summary>
	public static List<NoteRangeMapper.NoteGroup> Map(MidiConverter converter, bool keepPitch = true, MainForm.OutputMode mode = MainForm.OutputMode.Primary)
	{
		converter.ResetNotes();
		return new NoteRangeMapper(new RichTextBox(), converter.Notes, keepPitch, mode).Groups;
	}

	/// <summary>
	/// Runs the exporter beside the source file and closes the message box it ends in, as a person
	/// would.
	/// </summary>
	public static MidiTextExporter Export(string source, List<NoteRangeMapper.NoteGroup> groups, MidiTextExporter.ExportMode mode,
		MainForm.ExportFormat format = MainForm.ExportFormat.Default, int channel = -1, RichTextBox log = null,
		MainForm.OutputMode outputMode = MainForm.OutputMode.Primary, int minimumGap = 0)
	{
		using Timer closer = new Timer { Interval = 50 };
		closer.Tick += (sender, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Text == StringTable.GetString197()).ToList())
			{
				form.Close();
			}
		};
		closer.Start();
		MidiTextExporter exporter = new MidiTextExporter(source, Path.GetDirectoryName(source), groups, mode, format, channel, log ?? new RichTextBox(), outputMode, minimumGap);
		closer.Stop();
		return exporter;
	}

	/// <summary>The lines of the file written for one track and channel, or null when there is none.</summary>
	public static string[] Lines(string source, int track, int channel, string extension)
	{
		string path = string.Format(StringTable.GetString186(), Path.GetDirectoryName(source), "song", track, channel) + extension;
		return System.IO.File.Exists(path) ? System.IO.File.ReadAllLines(path, Encoding.GetEncoding(StringTable.GetString190())) : null;
	}

	private static string[] names;

	/// <summary>The line the exporter writes for one note: name, delay, length and velocity.</summary>
	public static string Line(int note, int delay, int length, int velocity = 100)
	{
		string separator = StringTable.GetString193();
		names ??= Export(null, new List<NoteRangeMapper.NoteGroup>(), MidiTextExporter.ExportMode.Plain).eventNames;
		return names[note] + separator + delay + separator + length + separator + velocity;
	}

	public static string Offset(int milliseconds) => StringTable.GetString191() + milliseconds;
}
