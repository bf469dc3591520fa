/*
 * Loads generated files through Smf.Load and checks the note times MidiConverter gives. At 500000
 * microseconds a beat and 480 ticks a beat, 480 ticks are 0.5 seconds, and most expected values
 * are built from that.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Strings;
using Xunit;

namespace Midi.Tests;

public class ConverterTests
{
	/// <summary>
	/// Rounds to three places so that floating-point error in the tick-to-second conversion does
	/// not break the exact comparisons.
	/// </summary>
	private static double[] Starts(MidiConverter converter) => converter.Notes.Select(note => Math.Round(note.StartSeconds, 3)).ToArray();

	private static double[] Ends(MidiConverter converter) => converter.Notes.Select(note => Math.Round(note.EndSeconds, 3)).ToArray();

	[Fact]
	public void EveryEventAdvancesTheTracksTime()
	{
		// Note 72 holds a meta event 240 ticks in. If that delta were skipped, 72 would end at
		// 0.75 s and 62 would start a quarter second early.
		Track track = new Track().Tempo(0, 500000)
			.Note(0, 0, 60, 480)
			.On(0, 1, 72).Event(240, 0xff, 0x06, 1, 'M').Off(240, 1, 72)
			.Note(0, 0, 62, 480);
		MidiConverter converter = Smf.Load(out _, track);
		Assert.Equal(new[] { 60, 72, 62 }, converter.Notes.Select(note => (int)note.Note));
		Assert.Equal(new[] { 0, 0.5, 1.0 }, Starts(converter));
		Assert.Equal(new[] { 0.5, 1.0, 1.5 }, Ends(converter));
	}

	[Fact]
	public void TempoChangesTakeEffectAtTheirTick()
	{
		// Ticks 0 to 960 run at 0.5 s a beat, 960 to 1920 at 1 s a beat and later ticks at 0.25 s.
		// So notes starting at ticks 960, 1440, 1920 and 2400 fall at 1, 2, 3 and 3.25 s, with the
		// tempo track timing the separate notes track.
		Track tempos = new Track().Tempo(0, 500000).Tempo(960, 1000000).Tempo(960, 250000);
		Track notes = new Track();
		foreach (int note in new[] { 60, 62, 64, 65, 67, 69 })
		{
			notes.Note(0, 0, note, 480);
		}
		MidiConverter converter = Smf.Load(out _, tempos, notes);
		Assert.Equal(new[] { 0, 0.5, 1.0, 2.0, 3.0, 3.25 }, Starts(converter));
		Assert.Equal(new[] { 0.5, 1.0, 2.0, 3.0, 3.25, 3.5 }, Ends(converter));

		// Before any Set Tempo event a file plays at 120 beats a minute.
		Assert.Equal(new[] { 0, 0.5 }, Starts(Smf.Load(out _, new Track().Note(0, 0, 60, 480).Note(0, 0, 62, 480))));
	}

	[Fact]
	public void NoteOffClosesTheNewestOpenNoteOfItsPitch()
	{
		// The second 60 starts at tick 240. The first Off, at 480, closes that note, and the Off
		// at 720 closes the note from tick 0.
		Track track = new Track().Tempo(0, 500000).On(0, 0, 60).On(240, 0, 60).Off(240, 0, 60).Off(240, 0, 60);
		MidiConverter converter = Smf.Load(out _, track);
		Assert.Equal(new ulong[] { 0, 240 }, converter.Notes.Select(note => note.StartTick));
		Assert.Equal(new ulong[] { 720, 480 }, converter.Notes.Select(note => note.EndTick));
	}

	[Fact]
	public void NoteOffWithoutOpenNoteIsLogged()
	{
		RichTextBox log = new RichTextBox();
		// Off 61 has no open note; the one real note is still kept.
		MidiConverter converter = Smf.Convert(Smf.Write(Smf.File(0, 480, new Track().Tempo(0, 500000).Note(0, 0, 60, 480).Off(0, 0, 61).Chunk())), log);
		Assert.Single(converter.Notes);
		Assert.Contains(StringTable.GetString3(), log.Text);
	}
}
