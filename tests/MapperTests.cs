/*
 * Builds NoteRangeMapper groups through Smf.Map and checks which pitches they hold under each
 * keepPitch setting and output mode. It also checks how notes split into groups.
 */
using System.Linq;
using Xunit;
using OutputMode = Midi.MainForm.OutputMode;

namespace Midi.Tests;

public class MapperTests
{
	private static int[] Notes(MidiConverter converter, bool keepPitch, OutputMode mode) =>
		Smf.Map(converter, keepPitch, mode).SelectMany(group => group.Events).Select(note => (int)note.Note).ToArray();

	private static MidiConverter Sequence(params int[] notes)
	{
		Track track = new Track().Tempo(0, 500000);
		foreach (int note in notes)
		{
			track.Note(0, 0, note, 480);
		}
		return Smf.Load(out _, track);
	}

	[Fact]
	public void OctaveOffsetOnKeepsNotesAndOffRaisesThemFourOctaves()
	{
		MidiConverter converter = Sequence(10, 60);
		Assert.Equal(new[] { 10, 60 }, Notes(converter, true, OutputMode.Primary));
		// With keepPitch false the mapper adds 48, so 10 becomes 58 and 60 becomes 108.
		Assert.Equal(new[] { 58, 108 }, Notes(converter, false, OutputMode.Primary));
	}

	[Fact]
	public void OutOfRangeNotesAreKeptDroppedOrMovedByOctavesIntoRange()
	{
		MidiConverter converter = Sequence(40, 60, 90, 20, 110);
		Assert.Equal(new[] { 40, 60, 90, 20, 110 }, Notes(converter, true, OutputMode.Primary));
		Assert.Equal(new[] { 60 }, Notes(converter, true, OutputMode.Text));
		// Binary moves notes by whole octaves: 40 up one to 52, 20 up three to 56, 90 down one to
		// 78 and 110 down three to 74. Text instead drops every note but 60.
		Assert.Equal(new[] { 52, 60, 78, 56, 74 }, Notes(converter, true, OutputMode.Binary));
	}

	[Fact]
	public void GroupPerTrackAndChannelWithoutEmptyOnes()
	{
		MidiConverter converter = Smf.Load(out _, new Track().Tempo(0, 500000), new Track().Note(0, 0, 60, 480).Note(0, 2, 62, 480), new Track().Note(0, 0, 64, 480));
		// The tempo-only track 0 and the unused channel 1 get no group.
		Assert.Equal(new[] { (1, 0), (1, 2), (2, 0) }, Smf.Map(converter).Select(group => (group.Track, group.Channel)));
	}
}
