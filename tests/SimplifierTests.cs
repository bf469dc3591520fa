/*
 * Runs GroupSimplifier on single-channel chords and checks which note survives and where a note's
 * end falls.
 */
using System.Linq;
using Xunit;

namespace Midi.Tests;

public class SimplifierTests
{
	[Fact]
	public void HighestNoteWinsUnlessLengthOrRangeHasPriority()
	{
		// Note 60 lasts 240 ticks, 90 lasts 480 and 40 lasts 960, so 90 is the highest note and 40
		// the longest.
		Track chord = new Track().Tempo(0, 500000).On(0, 0, 40).On(0, 0, 60).On(0, 0, 90).Off(240, 0, 60).Off(240, 0, 90).Off(480, 0, 40);
		MidiConverter converter = Smf.Load(out _, chord);
		int Winner(bool length, bool range) => new GroupSimplifier(Smf.Map(converter), length, range, false).Result.Single().Events.Single().Note;
		Assert.Equal(90, Winner(false, false));
		Assert.Equal(40, Winner(true, false));
		Assert.Equal(60, Winner(false, true));
	}

	[Fact]
	public void DefaultFormatShortensANoteToTheNextStart()
	{
		// Note 60 would end at 720 ticks, 0.75 s. The default format cuts it at 62's start, 480
		// ticks, or 0.5 s.
		MidiConverter converter = Smf.Load(out _, new Track().Tempo(0, 500000).On(0, 0, 60).On(480, 0, 62).Off(240, 0, 60).Off(240, 0, 62));
		float End(bool defaultFormat) => new GroupSimplifier(Smf.Map(converter), false, false, defaultFormat).Result.Single().Events[0].EndSeconds;
		Assert.Equal(0.5f, End(true));
		Assert.Equal(0.75f, End(false));
	}
}
