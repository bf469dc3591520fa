/*
 * Reads generated files with MidiFileReader and checks the events it decodes: running status, meta
 * and sysex lengths, which chunks it reads, and files it cannot open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Strings;
using Xunit;
using MidiEvent = Midi.MidiFileReader.MidiTrack.MidiEvent;

namespace Midi.Tests;

public class ReaderTests
{
	private static MidiEvent[] Events(Track track) => Smf.Read(Smf.File(0, 480, track.Chunk()), new RichTextBox()).Tracks.Single().Events().ToArray();

	[Fact]
	public void RunningStatusZeroVelocityAndLongDeltas()
	{
		// The second and third events carry no status byte and reuse 0x90. The note-on with
		// velocity 0 is reported as 0x80, and the delta of 480 takes two bytes.
		MidiEvent[] events = Events(new Track().On(0, 0, 60).Event(480, 60, 0).Event(0, 62, 80));
		Assert.Equal(new byte[] { 0x90, 0x80, 0x90, 0xff }, events.Select(e => e.Status));
		Assert.Equal(new byte[] { 60, 60, 62, 0x2f }, events.Select(e => e.Data1));
		Assert.Equal(80, events[2].Data2);
		Assert.Equal(480UL, events[1].DeltaTime);
		Assert.Equal(2, events[1].DeltaByteCount);
	}

	[Fact]
	public void MetaEventLengthsAndSysex()
	{
		// Length bytes 0x81 0x02 give 130 as a variable-length number: 1 times 128, plus 2.
		int[] text = new[] { 0xff, 0x01, 0x81, 0x02 }.Concat(Enumerable.Repeat((int)'a', 130)).ToArray();
		MidiEvent[] events = Events(new Track().Tempo(0, 500000).Event(0, text).Event(0, 0xf0, 5, 0x7e, 0x7f, 9, 1, 0xf7).On(0, 0, 60));
		Assert.Equal(new byte[] { 0x51, 0x01, 0, 60, 0x2f }, events.Select(e => e.Data1));
		Assert.Equal(new ulong[] { 3, 130, 5 }, events.Take(3).Select(e => e.DataLength));
		Assert.Equal(new[] { false, true, true }, events.Take(3).Select(e => e.HasLengthPrefix));
		Assert.Equal(3, events[0].Data2);
		Assert.Equal(new byte[] { 0x07, 0xa1, 0x20 }, events[0].Payload);
		Assert.Equal(130, events[1].Payload.Length);
		Assert.Equal(0xf0, events[2].Status);
		Assert.Equal(new byte[] { 0x7e, 0x7f, 9, 1, 0xf7 }, events[2].Payload);
	}

	[Fact]
	public void ChunkOtherThanTrackStopsTheReading()
	{
		byte[] track = new Track().Note(0, 0, 60, 480).Chunk();
		// The header counts three chunks, but reading stops at the non-track chunk, so the second
		// track is never read.
		MidiFileReader reader = Smf.Read(Smf.File(1, 480, track, Track.Chunk("XTRA", new byte[] { 1, 2, 3, 4 }), track), new RichTextBox());
		Assert.Single(reader.Tracks);
	}

	[Fact]
	public void FileOpenElsewhereForReadingIsRead()
	{
		string path = Smf.Write(Smf.File(0, 480, new Track().Note(0, 0, 60, 480).Chunk()));
		using FileStream elsewhere = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
		Assert.Single(new MidiFileReader(new RichTextBox(), path).Tracks);
	}

	[Fact]
	public void MissingFileIsLogged()
	{
		RichTextBox log = new RichTextBox();
		// The empty file makes a real folder, and the appended suffix names a file that does not
		// exist. Reading it leaves Tracks empty and logs a message.
		MidiFileReader reader = new MidiFileReader(log, Smf.Write(new byte[0]) + ".missing");
		Assert.Empty(reader.Tracks);
		Assert.Contains(StringTable.GetString198(), log.Text);
	}
}
