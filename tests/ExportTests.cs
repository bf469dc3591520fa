/*
 * Runs MidiTextExporter on converted notes and reads back the text files it writes beside the
 * source, one per track and channel. The Plain job takes the mapper's groups directly, Labeled
 * takes them after GroupSimplifier and Compact after WindowGrouper. In these lines the delay is
 * the time from a note's start to the next written note's start, and 0 for the last note.
 */
using System.Windows.Forms;
using Strings;
using Xunit;

namespace Midi.Tests;

/// <summary>The three export jobs, joined as the main window joins them.</summary>
public class ExportTests
{
	[Fact]
	public void PlainWritesAFilePerTrackAndChannel()
	{
		// Channel 1's note starts at 240 ticks, which is 250 ms, so its file opens with an offset
		// line. The tempo-only track 0 gets no file.
		Track notes = new Track().On(0, 0, 60).On(240, 1, 64, 90).Off(240, 0, 60).Off(0, 1, 64).Note(0, 0, 62, 480);
		MidiConverter converter = Smf.Load(out string source, new Track().Tempo(0, 500000), notes);
		Smf.Export(source, Smf.Map(converter), MidiTextExporter.ExportMode.Plain);
		Assert.Equal(new[] { Smf.Line(60, 500, 500), Smf.Line(62, 0, 500) }, Smf.Lines(source, 1, 0, StringTable.GetString187()));
		Assert.Equal(new[] { Smf.Offset(250), Smf.Line(64, 0, 250, 90) }, Smf.Lines(source, 1, 1, StringTable.GetString187()));
		Assert.Null(Smf.Lines(source, 0, 0, StringTable.GetString187()));
	}

	[Fact]
	public void ExportingTwiceWritesTheSameFile()
	{
		MidiConverter converter = Smf.Load(out string source, new Track().Tempo(0, 500000).Note(0, 0, 64, 480));
		// Without keepPitch the mapper raises 64 by 48, to 112.
		Smf.Export(source, Smf.Map(converter, keepPitch: false), MidiTextExporter.ExportMode.Plain);
		string[] first = Smf.Lines(source, 0, 0, StringTable.GetString187());
		Smf.Export(source, Smf.Map(converter, keepPitch: false), MidiTextExporter.ExportMode.Plain);
		Assert.Equal(new[] { Smf.Line(112, 0, 500) }, first);
		// Equal lines after a second export show that the second run did not append to the file it
		// wrote first.
		Assert.Equal(first, Smf.Lines(source, 0, 0, StringTable.GetString187()));
	}

	[Fact]
	public void LabeledReducesAChordToOneNote()
	{
		Track chord = new Track().Tempo(0, 500000).On(0, 0, 60).On(0, 0, 64).On(0, 0, 67).Off(480, 0, 60).Off(0, 0, 64).Off(0, 0, 67).Note(0, 0, 65, 480);
		MidiConverter converter = Smf.Load(out string source, chord);
		// The arguments set no length priority, no range priority and the default format. Of the
		// chord 60, 64, 67, only the highest note, 67, is written.
		GroupSimplifier simplifier = new GroupSimplifier(Smf.Map(converter), false, false, true);
		Smf.Export(source, simplifier.Result, MidiTextExporter.ExportMode.Labeled);
		Assert.Equal(new[] { Smf.Line(67, 500, 500), Smf.Line(65, 0, 500) }, Smf.Lines(source, 0, 0, StringTable.GetString188()));
	}

	[Fact]
	public void CompactMergesTheChannelsIntoOneFile()
	{
		MidiConverter converter = Smf.Load(out string source, new Track().Tempo(0, 500000).Note(0, 0, 60, 480).Note(0, 1, 64, 480));
		WindowGrouper grouper = new WindowGrouper(Smf.Map(converter), false, false, true);
		Smf.Export(source, grouper.Result, MidiTextExporter.ExportMode.Compact);
		Assert.Equal(new[] { Smf.Line(60, 500, 500), Smf.Line(64, 0, 500) }, Smf.Lines(source, 0, 0, StringTable.GetString189()));
		Assert.Null(Smf.Lines(source, 0, 1, StringTable.GetString189()));
	}

	[Fact]
	public void CompactTakesEachNoteOfAnUnevenChordOnce()
	{
		// Note 60 starts five ticks, about 5 ms, after 72. The two are grouped together, so 72 is
		// written once and 60 is not written.
		Track played = new Track().Tempo(0, 500000).Note(0, 0, 64, 480).On(0, 0, 72).On(5, 0, 60).Off(475, 0, 72).Off(0, 0, 60).Note(0, 0, 67, 480);
		MidiConverter converter = Smf.Load(out string source, played);
		WindowGrouper grouper = new WindowGrouper(Smf.Map(converter), false, false, true);
		Smf.Export(source, grouper.Result, MidiTextExporter.ExportMode.Compact);
		Assert.Equal(new[] { Smf.Line(64, 500, 500), Smf.Line(72, 500, 500), Smf.Line(67, 0, 500) }, Smf.Lines(source, 0, 0, StringTable.GetString189()));
	}
}
