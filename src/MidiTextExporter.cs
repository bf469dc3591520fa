/*
 * Writes the notes of each channel group to its own text file, one line per note with a label from
 * eventNames, the delay to the next written note, the note's length and its velocity. All the work
 * happens in the constructor, which stores the settings and calls Export. Export walks the groups,
 * applies the channel filter, picks a file extension by ExportMode and writes the lines.
 * NextWritten finds which event comes next in the output, and ComputeTimings turns the two start
 * times into milliseconds and trims repeated pitches to keep minimumGap. A message box reports the
 * end of the run.
 */
namespace Midi
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using Strings;

    public class MidiTextExporter
    {
        /// <summary>
        /// Labels indexed by note number, 176 entries from StringTable; the index used is the note
        /// after range handling, so any note written must be below 176.
        /// </summary>
        public string[] eventNames = new string[] { 
            StringTable.GetString10(), StringTable.GetString11(), StringTable.GetString12(), StringTable.GetString13(), StringTable.GetString14(), StringTable.GetString15(), StringTable.GetString16(), StringTable.GetString17(), StringTable.GetString18(), StringTable.GetString19(), StringTable.GetString20(), StringTable.GetString21(), StringTable.GetString22(), StringTable.GetString23(), StringTable.GetString24(), StringTable.GetString25(), 
            StringTable.GetString26(), StringTable.GetString27(), StringTable.GetString28(), StringTable.GetString29(), StringTable.GetString30(), StringTable.GetString31(), StringTable.GetString32(), StringTable.GetString33(), StringTable.GetString34(), StringTable.GetString35(), StringTable.GetString36(), StringTable.GetString37(), StringTable.GetString38(), StringTable.GetString39(), StringTable.GetString40(), StringTable.GetString41(), 
            StringTable.GetString42(), StringTable.GetString43(), StringTable.GetString44(), StringTable.GetString45(), StringTable.GetString46(), StringTable.GetString47(), StringTable.GetString48(), StringTable.GetString49(), StringTable.GetString50(), StringTable.GetString51(), StringTable.GetString52(), StringTable.GetString53(), StringTable.GetString54(), StringTable.GetString55(), StringTable.GetString56(), StringTable.GetString57(), 
            StringTable.GetString58(), StringTable.GetString59(), StringTable.GetString60(), StringTable.GetString61(), StringTable.GetString62(), StringTable.GetString63(), StringTable.GetString64(), StringTable.GetString65(), StringTable.GetString66(), StringTable.GetString67(), StringTable.GetString68(), StringTable.GetString69(), StringTable.GetString70(), StringTable.GetString71(), StringTable.GetString72(), StringTable.GetString73(), 
            StringTable.GetString74(), StringTable.GetString75(), StringTable.GetString76(), StringTable.GetString77(), StringTable.GetString78(), StringTable.GetString79(), StringTable.GetString80(), StringTable.GetString81(), StringTable.GetString82(), StringTable.GetString83(), StringTable.GetString84(), StringTable.GetString85(), StringTable.GetString86(), StringTable.GetString87(), StringTable.GetString88(), StringTable.GetString89(), 
            StringTable.GetString90(), StringTable.GetString91(), StringTable.GetString92(), StringTable.GetString93(), StringTable.GetString94(), StringTable.GetString95(), StringTable.GetString96(), StringTable.GetString97(), StringTable.GetString98(), StringTable.GetString99(), StringTable.GetString100(), StringTable.GetString101(), StringTable.GetString102(), StringTable.GetString103(), StringTable.GetString104(), StringTable.GetString105(), 
            StringTable.GetString106(), StringTable.GetString107(), StringTable.GetString108(), StringTable.GetString109(), StringTable.GetString110(), StringTable.GetString111(), StringTable.GetString112(), StringTable.GetString113(), StringTable.GetString114(), StringTable.GetString115(), StringTable.GetString116(), StringTable.GetString117(), StringTable.GetString118(), StringTable.GetString119(), StringTable.GetString120(), StringTable.GetString121(), 
            StringTable.GetString122(), StringTable.GetString123(), StringTable.GetString124(), StringTable.GetString125(), StringTable.GetString126(), StringTable.GetString127(), StringTable.GetString128(), StringTable.GetString129(), StringTable.GetString130(), StringTable.GetString131(), StringTable.GetString132(), StringTable.GetString133(), StringTable.GetString134(), StringTable.GetString135(), StringTable.GetString136(), StringTable.GetString137(), 
            StringTable.GetString138(), StringTable.GetString139(), StringTable.GetString140(), StringTable.GetString141(), StringTable.GetString142(), StringTable.GetString143(), StringTable.GetString144(), StringTable.GetString145(), StringTable.GetString146(), StringTable.GetString147(), StringTable.GetString148(), StringTable.GetString149(), StringTable.GetString150(), StringTable.GetString151(), StringTable.GetString152(), StringTable.GetString153(), 
            StringTable.GetString154(), StringTable.GetString155(), StringTable.GetString156(), StringTable.GetString157(), StringTable.GetString158(), StringTable.GetString159(), StringTable.GetString160(), StringTable.GetString161(), StringTable.GetString162(), StringTable.GetString163(), StringTable.GetString164(), StringTable.GetString165(), StringTable.GetString166(), StringTable.GetString167(), StringTable.GetString168(), StringTable.GetString169(), 
            StringTable.GetString170(), StringTable.GetString171(), StringTable.GetString172(), StringTable.GetString173(), StringTable.GetString174(), StringTable.GetString175(), StringTable.GetString176(), StringTable.GetString177(), StringTable.GetString178(), StringTable.GetString179(), StringTable.GetString180(), StringTable.GetString181(), StringTable.GetString182(), StringTable.GetString183(), StringTable.GetString184(), StringTable.GetString185()
        };

        /// <summary>
        /// True for Labeled and Compact, which turns on the Full and Extended handling and the
        /// overlap warning; under Plain, format is ignored.
        /// </summary>
        private bool applyFormat;
        private MainForm.ExportFormat format;
        private List<NoteRangeMapper.NoteGroup> groups;
        private string outputDirectory;
        /// <summary>
        /// A negative value exports every group; otherwise only groups on this channel are
        /// exported.
        /// </summary>
        private int channelFilter;
        private string sourcePath;
        private RichTextBox log;
        private ExportMode mode;
        private MainForm.OutputMode outputMode;
        /// <summary>
        /// Least silence in milliseconds kept between consecutive notes of the same pitch; 0 or
        /// less turns trimming off.
        /// </summary>
        private int minimumGap;

        /// <summary>
        /// The whole export, including the closing message box, runs before this returns, so
        /// creating an instance writes the files.
        /// </summary>
        public MidiTextExporter(string sourcePath, string outputDirectory, List<NoteRangeMapper.NoteGroup> groups, ExportMode mode, MainForm.ExportFormat format, int channelFilter, RichTextBox log, MainForm.OutputMode outputMode, int minimumGap)
        {
            this.sourcePath = sourcePath;
            this.channelFilter = channelFilter;
            this.outputDirectory = outputDirectory;
            this.groups = groups;
            this.format = format;
            this.log = log;
            this.outputMode = outputMode;
            this.mode = mode;
            // Labeled and Compact set the same flag and differ only in the file extension Export
            // picks.
            switch (mode)
            {
                case ExportMode.Labeled:
                    this.applyFormat = true;
                    break;

                case ExportMode.Compact:
                    this.applyFormat = true;
                    break;

                case ExportMode.Plain:
                    break;
            }
            this.minimumGap = minimumGap;
            this.Export();
        }

        /// <summary>
        /// Groups are handled in list order. Each goes to a file named from the output directory,
        /// the source file's base name, the track and the channel, and an existing file is
        /// overwritten. The message box appears even when no group passes the filter.
        /// </summary>
        private void Export()
        {
            foreach (NoteRangeMapper.NoteGroup group in groups)
            {
                if ((0 > this.channelFilter) || (group.Channel == this.channelFilter))
                {
                    string baseName = System.IO.Path.GetFileNameWithoutExtension(this.sourcePath);
                    string path = string.Format(StringTable.GetString186(), this.outputDirectory, baseName, group.Track, group.Channel);
                    string extension = StringTable.GetString187();
                    switch (this.mode)
                    {
                        case ExportMode.Labeled:
                            extension = StringTable.GetString188();
                            break;

                        case ExportMode.Compact:
                            extension = StringTable.GetString189();
                            break;

                        case ExportMode.Plain:
                            break;
                    }
                    string outputPath = path + extension;
                    // The encoding is looked up by a name taken from StringTable.
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(outputPath, false, Encoding.GetEncoding(StringTable.GetString190())))
                    {
                        int index = 0;
                        // The offset line is tied to this index, not to 0, so leading notes that
                        // are dropped do not take it with them.
                        int first = this.NextWritten(group, 0);
                        foreach (MidiConverter.NoteEvent noteEvent in group.Events)
                        {
                            // A leading offset line is written only before the first written event
                            // and only when it starts after zero. For example, a first note at
                            // 1.25 s writes 1250.
                            if ((index == first) && (0f < noteEvent.StartSeconds))
                            {
                                int offset = (int) (noteEvent.StartSeconds * 1000f);
                                writer.WriteLine(StringTable.GetString191() + offset.ToString());
                            }
                            // Defaults match the last event: no delay, and -1 until ComputeTimings
                            // sets a length.
                            int delta = 0;
                            int duration = -1;
                            // The last written event has no successor, so its delay stays 0 and
                            // only its length is computed.
                            int next = this.NextWritten(group, index + 1);
                            bool isLast = next == group.Events.Count;
                            if (!isLast)
                            {
                                this.ComputeTimings(group.Events[index], group.Events[next], out delta, out duration);
                            }
                            else
                            {
                                this.ComputeTimings(group.Events[index], null, out delta, out duration);
                            }
                            // Full format writes a zero length on every line, leaving timing to
                            // the delays alone.
                            if (this.applyFormat && (MainForm.ExportFormat.Full == this.format))
                            {
                                duration = 0;
                            }
                            // Logs the event index when a note lasts past the start of the next
                            // written note, for example delay 200 with length 300. With Full
                            // format the length is 0, so only a negative delay triggers the
                            // warning.
                            if ((this.applyFormat && !isLast) && (delta < duration))
                            {
                                this.log.AppendText(StringTable.GetString192() + index.ToString() + Environment.NewLine);
                            }
                            // Taken by index, which matches the foreach item because index counts
                            // every event.
                            int note = group.Events[index].Note;
                            bool skipped = false;
                            // Text mode drops the line for an out-of-range note and Binary mode
                            // shifts the note into range; any other output mode writes the note
                            // unchanged.
                            if (!NoteRangeMapper.IsInRange((byte) note))
                            {
                                switch (this.outputMode)
                                {
                                    case MainForm.OutputMode.Text:
                                    {
                                        // The delay of the note written before runs past this one
                                        // to the next written note.
                                        skipped = true;
                                        break;
                                    }
                                    case MainForm.OutputMode.Binary:
                                        NoteRangeMapper.ShiftIntoRange(ref note);
                                        break;
                                }
                            }
                            if (!skipped)
                            {
                                // Extended format under Labeled or Compact leaves out the length;
                                // every other case writes label, delay, length and velocity.
                                if (this.applyFormat && (MainForm.ExportFormat.Extended == this.format))
                                {
                                    writer.WriteLine(this.eventNames[note] + StringTable.GetString193() + delta.ToString() + StringTable.GetString194() + noteEvent.Velocity.ToString());
                                }
                                else
                                {
                                    writer.WriteLine(((this.eventNames[note] + StringTable.GetString193() + delta.ToString()) + StringTable.GetString193() + duration.ToString()) + StringTable.GetString193() + noteEvent.Velocity.ToString());
                                }
                            }
                            // Advances for dropped events too, which keeps index aligned with
                            // group.Events.
                            index++;
                        }
                    }
                    // Logged once per file, after the using block has closed the writer.
                    this.log.AppendText(StringTable.GetString195() + outputPath + Environment.NewLine);
                }
            }
            MessageBox.Show(StringTable.GetString196(), StringTable.GetString197(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The first index from start on whose note is written; Text mode writes no note out of
        /// range. It is the count of events when there is none.
        /// </summary>
        private int NextWritten(NoteRangeMapper.NoteGroup group, int start)
        {
            // Outside Text mode the loop never runs, so start comes back unchanged and every event
            // is written.
            while ((start < group.Events.Count) && (MainForm.OutputMode.Text == this.outputMode) && !NoteRangeMapper.IsInRange(group.Events[start].Note))
            {
                start++;
            }
            return start;
        }

        /// <summary>
        /// Converts seconds to whole milliseconds by truncation. delta is the gap between the two
        /// starts and stays 0 with no next note; duration is the note's own length. For example,
        /// start 1.0 s, end 1.25 s and next start 1.5 s give delay 500 and length 250.
        /// </summary>
        private void ComputeTimings(MidiConverter.NoteEvent current, MidiConverter.NoteEvent next, out int delta, out int duration)
        {
            delta = 0;
            duration = -1;
            if (next != null)
            {
                float gap = next.StartSeconds - current.StartSeconds;
                delta = (int) (gap * 1000f);
            }
            duration = (int) ((current.EndSeconds - current.StartSeconds) * 1000f);
            // A note that ends before it starts gets length 0 rather than a negative length.
            if (0 > duration)
            {
                duration = 0;
            }
            // When the next note repeats the same pitch and the silence between them is shorter
            // than minimumGap, the note is shortened to keep that gap. For example, delay 500,
            // length 480 and gap 50 give 450. A delay below the gap gives length 0.
            if (((next != null) && (current.Note == next.Note)) && ((0 < this.minimumGap) && ((delta - duration) < this.minimumGap)))
            {
                duration = Math.Max(0, delta - this.minimumGap);
            }
        }

        /// <summary>
        /// Plain uses the base extension and ignores format; Labeled and Compact apply format and
        /// each pick their own extension.
        /// </summary>
        public enum ExportMode
        {
            Plain,
            Labeled,
            Compact
        }
    }
}
