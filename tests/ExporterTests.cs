/*
 * Exercises exporter options one at a time: a channel filter, the Full and Extended formats, a
 * minimum gap, Text output mode and the overlap warning. Each test exports a few back-to-back
 * half-second notes and compares the written lines with lines built by Smf.Line and Smf.Offset.
 */
using System.Windows.Forms;
using Strings;
using Xunit;
using ExportFormat = Midi.MainForm.ExportFormat;
using ExportMode = Midi.MidiTextExporter.ExportMode;

namespace Midi.Tests;

public class ExporterTests
{
	/// <summary>
	/// Two 480-tick notes back to back, so the second starts at 500 ms; the second note can be put
	/// on another channel.
	/// </summary>
	private static MidiConverter Two(int first, int second, out string source, int secondChannel = 0) =>
		Smf.Load(out source, new Track().Tempo(0, 500000).Note(0, 0, first, 480).Note(0, secondChannel, second, 480));

	[Fact]
	public void ChannelFilterWritesOnlyThatChannel()
	{
		MidiConverter converter = Two(60, 62, out string source, secondChannel: 1);
		Smf.Export(source, Smf.Map(converter), ExportMode.Plain, channel: 1);
		Assert.Null(Smf.Lines(source, 0, 0, StringTable.GetString187()));
		// Channel 0 gets no file, and channel 1's note, which starts at 500 ms, is preceded by a
		// 500 offset line.
		Assert.Equal(new[] { Smf.Offset(500), Smf.Line(62, 0, 500) }, Smf.Lines(source, 0, 1, StringTable.GetString187()));
	}

	[Fact]
	public void FullWritesZeroLengthsOnlyInFormattedModes()
	{
		MidiConverter converter = Two(60, 62, out string source);
		Smf.Export(source, Smf.Map(converter), ExportMode.Labeled, ExportFormat.Full);
		// Under Full, Labeled writes lengths of 0, while Plain below still writes 500.
		Assert.Equal(new[] { Smf.Line(60, 500, 0), Smf.Line(62, 0, 0) }, Smf.Lines(source, 0, 0, StringTable.GetString188()));
		Smf.Export(source, Smf.Map(converter), ExportMode.Plain, ExportFormat.Full);
		Assert.Equal(new[] { Smf.Line(60, 500, 500), Smf.Line(62, 0, 500) }, Smf.Lines(source, 0, 0, StringTable.GetString187()));
	}

	[Fact]
	public void ExtendedLeavesTheLengthOut()
	{
		MidiConverter converter = Two(60, 62, out string source);
		string[] names = Smf.Export(source, Smf.Map(converter), ExportMode.Compact, ExportFormat.Extended).eventNames;
		// Extended lines hold the name, delay and velocity, with a different separator before the
		// velocity and no length field.
		string Line(int note, int delay) => names[note] + StringTable.GetString193() + delay + StringTable.GetString194() + 100;
		Assert.Equal(new[] { Line(60, 500), Line(62, 0) }, Smf.Lines(source, 0, 0, StringTable.GetString189()));
	}

	[Fact]
	public void MinimumGapShortensARepeatedPitch()
	{
		MidiConverter converter = Two(60, 60, out string source);
		Smf.Export(source, Smf.Map(converter), ExportMode.Plain, minimumGap: 50);
		// Both notes are 60 and adjoin, so the 50 ms gap cuts the first to 450. The last note has
		// no following note and stays at 500.
		Assert.Equal(new[] { Smf.Line(60, 500, 450), Smf.Line(60, 0, 500) }, Smf.Lines(source, 0, 0, StringTable.GetString187()));
	}

	[Fact]
	public void NotesDroppedInTextModeLeaveTheOthersOnTime()
	{
		MidiConverter converter = Smf.Load(out string source, new Track().Tempo(0, 500000).Note(0, 0, 60, 480).Note(0, 0, 90, 480).Note(0, 0, 62, 480));
		Smf.Export(source, Smf.Map(converter), ExportMode.Plain, outputMode: MainForm.OutputMode.Text);
		// Text mode drops 90, so 60's delay grows to 1000, the start of 62.
		Assert.Equal(new[] { Smf.Line(60, 1000, 500), Smf.Line(62, 0, 500) }, Smf.Lines(source, 0, 0, StringTable.GetString187()));

		converter = Smf.Load(out source, new Track().Tempo(0, 500000).Note(0, 0, 90, 480).Note(0, 0, 60, 480).Note(0, 0, 62, 480));
		Smf.Export(source, Smf.Map(converter), ExportMode.Plain, outputMode: MainForm.OutputMode.Text);
		// With the dropped note first, its 500 ms become a leading offset, and 60 keeps its start
		// at 500.
		Assert.Equal(new[] { Smf.Offset(500), Smf.Line(60, 500, 500), Smf.Line(62, 0, 500) }, Smf.Lines(source, 0, 0, StringTable.GetString187()));
	}

	[Fact]
	public void OverlapIsWarnedInFormattedModesOnly()
	{
		// Note 60 runs to 720 ticks while 62 starts at 480, an overlap of 240 ticks, or 250 ms.
		MidiConverter converter = Smf.Load(out string source, new Track().Tempo(0, 500000).On(0, 0, 60).On(480, 0, 62).Off(240, 0, 60).Off(240, 0, 62));
		RichTextBox log = new RichTextBox();
		// Both exports share one log, so the warning's absence must be checked before the Labeled
		// export writes it.
		Smf.Export(source, Smf.Map(converter), ExportMode.Plain, ExportFormat.Compact, log: log);
		Assert.DoesNotContain(StringTable.GetString192(), log.Text);
		Smf.Export(source, Smf.Map(converter), ExportMode.Labeled, ExportFormat.Compact, log: log);
		Assert.Contains(StringTable.GetString192() + 0, log.Text);
	}
}
