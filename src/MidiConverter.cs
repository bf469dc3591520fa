/*
 * Turns a parsed Standard MIDI File into a flat list of notes with start and end times in ticks
 * and in seconds. The constructor runs three passes in a fixed order. ReadTempos gathers the tempo
 * changes of all tracks into a tick-sorted list, and ReadNotes pairs each track's Note On and Note
 * Off events into NoteEvent objects. CalculateSeconds then converts each note's ticks through
 * TicksToSeconds, which needs that sorted list. Diagnostics and per-track, per-channel note counts
 * go to the text box along the way, and Notes exposes the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Midi
{
    /// <summary>
    /// MidiConverter クラス Midiファイルからデータを抽出する
    /// </summary>
    public class MidiConverter
    {
        /// <summary>
        /// イベント分類
        /// </summary>
        //ビット 7 6 5 4    3 2 1 0
        //値   1000-x-x x-0-チャンネル
        public const byte NoteOffStatus = 0x80;
        //値 1001-x-x x-0-チャンネル
        public const byte NoteOnStatus = 0x90;

        /// <summary>
        /// テンポ変更
        /// </summary>
        public class TempoChange
        {
            /// <summary>
            /// Length of one quarter-note beat in seconds, from a Set Tempo event's microseconds
            /// per beat.
            /// </summary>
            private float secondsPerBeat;

            public float SecondsPerBeat
            {
                get { return secondsPerBeat; }
                set { secondsPerBeat = value; }
            }

            /// <summary>
            /// Absolute tick of the event at which this tempo takes effect.
            /// </summary>
            private ulong startTick;

            public ulong StartTick
            {
                get { return startTick; }
                set { startTick = value; }
            }
        }

        /// <summary>
        /// チャンネル数
        /// </summary>
        public static readonly int ChannelCount = 16;
        /// <summary>
        /// 最大トラック数
        /// </summary>
        public static readonly int TrackCount = 64;

        /// <summary>
        /// ノート
        /// </summary>
        public class NoteEvent : ICloneable
        {
            private int TRACK;
            private int CHANNEL;

            //音程
            private byte NOTENUM;
            //音量
            private byte VELOCITY;

            /// <summary>
            /// Absolute ticks within the note's own track. EndTick stays 0 until ReadNotes finds a
            /// matching Note Off, and 0 is what marks a note as still open.
            /// </summary>
            private ulong startTick;
            private ulong endTick;

            /// <summary>
            /// Set from the ticks by CalculateSeconds. The simplifiers compare and trim these
            /// values, not the ticks.
            /// </summary>
            private float TIMESEC;
            private float TIMESEC_OFF;

            /// <summary>
            /// Scratch values for the simplifiers: the note's position in the list being reduced,
            /// and its accumulated selection score.
            /// </summary>
            private int listIndex;
            private byte priority;

            public object Clone()
            {
                // Every field is a value type, so the copy shares no state with the original.
                return MemberwiseClone();
            }

            /// <summary>
            /// Compares track, channel, pitch, velocity and both ticks only. Times in seconds,
            /// ListIndex and Priority are ignored, so a clone whose scratch values or EndSeconds
            /// changed still matches.
            /// </summary>
            public bool IsEquivalentTo(NoteEvent aNOTE)
            {
                if(aNOTE.Track != this.Track)
                {
                    return false;
                }
                if (aNOTE.Channel != this.Channel)
                {
                    return false;
                }
                if (aNOTE.Note != this.Note)
                {
                    return false;
                }
                if (aNOTE.Velocity != this.Velocity)
                {
                    return false;
                }
                if (aNOTE.StartTick != this.StartTick)
                {
                    return false;
                }
                if (aNOTE.EndTick != this.EndTick)
                {
                    return false;
                }
                return true;
            }

            public void ResetOrdering()
            {
                this.ListIndex = 0;
                this.Priority = 0;
            }

            public int Track
            {
                get { return TRACK; }
                set { TRACK = value; }
            }

            public int Channel
            {
                get { return CHANNEL; }
                set { CHANNEL = value; }
            }

            public byte Note
            {
                get { return NOTENUM; }
                set { NOTENUM = value; }
            }

            public byte Velocity
            {
                get { return VELOCITY; }
                set { VELOCITY = value; }
            }

            public ulong StartTick
            {
                get { return startTick; }
                set { startTick = value; }
            }

            public ulong EndTick
            {
                get { return endTick; }
                set { endTick = value; }
            }

            public float StartSeconds
            {
                get { return TIMESEC; }
                set { TIMESEC = value; }
            }

            public float EndSeconds
            {
                get { return TIMESEC_OFF; }
                set { TIMESEC_OFF = value; }
            }

            public int ListIndex
            {
                get { return listIndex; }
                set { listIndex = value; }
            }

            public byte Priority
            {
                get { return priority; }
                set { priority = value; }
            }
        }


        //テンポ変更リスト
        private List<TempoChange> tempos;

        //出力
        private List<NoteEvent> NOTE_L;
        /// <summary>
        /// Note On counts indexed [track, channel], used only for the summary that ReadNotes
        /// writes.
        /// </summary>
        private int[,] noteCounts;
        /// <summary>
        /// Running absolute tick per track, built by summing the delta times of all its events.
        /// </summary>
        private ulong[] trackTicks;
        /// <summary>
        /// Receives every diagnostic and listing line.
        /// </summary>
        private RichTextBox _TextBox;
        //smfデータ
        private MidiFileReader _smfdata;

        public MidiConverter(RichTextBox TextBox, MidiFileReader smfdata)
        {
            _TextBox = TextBox;
            _smfdata = smfdata;
            this.ReadTempos();
            this.ReadNotes();
            this.CalculateSeconds();
        }

        /// <summary>
        /// Collects every Set Tempo meta event (FF 51 03) from all tracks into one list, in tick
        /// order.
        /// </summary>
        private void ReadTempos()
        {
            // Until a file's first Set Tempo event, the standard 120 beats a minute holds.
            tempos = new List<TempoChange> { new TempoChange { SecondsPerBeat = 0.5f } };
            // Each track's clock restarts at 0, since delta times count from the previous event of
            // the same track. A tempo found in any track applies to the notes of all tracks.
            foreach (MidiFileReader.MidiTrack trackData in _smfdata.Tracks)
            {
                ulong tick = 0;
                foreach (MidiFileReader.MidiTrack.MidiEvent ev in trackData.Events())
                {
                    tick += ev.DeltaTime;
                    //MetaMsg
                    //ｔｙｐｅ = 0x51
                    //データ長 = 3
                    if ((0xff == ev.Status) && (0x51 == ev.Data1) && (3 == ev.Data2))
                    {
                        
                        // i becomes 1 shifted left 8 bits for each payload byte after the first,
                        // so the loop below reads the payload big-endian. For the bytes 07 A1 20,
                        // i starts at 0x10000 and the sum is 0x07A120 = 500000 microseconds, which
                        // gives 0.5 s per beat.
                        int iTMP = ev.Payload.Length - 1;
                        int i = 1;
                        for (int j = 0; j < iTMP; j++)
                        {
                            i = i << 8;
                        }

                        //データを変換
                        ulong microseconds = 0;
                        foreach (byte value in ev.Payload)
                        {
                            microseconds = microseconds + (ulong)(value * i);
                            i = i >> 8;
                        }

                        TempoChange item = new TempoChange();
                        item.SecondsPerBeat = (float)microseconds * 0.000001f;
                        item.StartTick = tick;
                        tempos.Add(item);
                    }
                }
            }
            // Tempos from several tracks are put in tick order; at the same tick, file order stays.
            tempos = tempos.OrderBy(item => item.StartTick).ToList();
        }

        /// <summary>
        /// Lists the channel, ListIndex and Priority of every note, using a format from the string
        /// table.
        /// </summary>
        public void PrintNotes()
        {
            foreach (NoteEvent item in Notes)
            {
                String sOUT = String.Format(Strings.StringTable.GetString1(), item.Channel, item.ListIndex, item.Priority);
                _TextBox.AppendText(sOUT + Environment.NewLine);
            }
        }

        /// <summary>
        /// Clears ListIndex and Priority on every note. The mapper works on copies of these
        /// objects.
        /// </summary>
        public void ResetNotes()
        {
            foreach (NoteEvent item in Notes)
            {
                item.ResetOrdering();
            }
        }

        /// <summary>
        /// Converts both ends of every note. A note that was never closed keeps EndTick 0 and so
        /// gets EndSeconds 0.
        /// </summary>
        private void CalculateSeconds()
        {
            for (int i = 0; i < Notes.Count; i++)
            {
                NoteEvent item = Notes[i];
                float ft = 0;
                
                this.TicksToSeconds(item.StartTick, out ft);
                item.StartSeconds = ft;

                this.TicksToSeconds(item.EndTick, out ft);
                item.EndSeconds = ft;
            }

        }

        /// <summary>
        /// Walks the tempo list from last to first. Each tempo covers the span from its StartTick
        /// up to the current tick, and then the tick is cut back to that StartTick. ReadTempos
        /// puts the list in ascending tick order.
        /// </summary>
        private void TicksToSeconds(ulong tick, out float seconds)
        {
            seconds = 0;
            // Example: tempos of 0.5 s from tick 0 and 0.25 s from tick 960, division 480, tick
            // 1440. The last tempo adds 480 ticks as 0.25 s and the tick drops to 960; the first
            // then adds 960 ticks as 1.0 s, for 1.25 s in all.
            for (int j = tempos.Count - 1; j >= 0; j--)
            {
                // Strict > means a tempo at or after the current tick adds nothing. A file's Set
                // Tempo at tick 0 sorts after the default, so the walk uses it and the default
                // then adds nothing.
                if (tick > tempos[j].StartTick)
                {
                    ulong tmp = tick - tempos[j].StartTick;
                    // Example: with 480 ticks per beat (the division) and 0.5 s per
                    // beat, 960 ticks add 1.0 s.
                    seconds = seconds + ((float)tmp / (float)(_smfdata.Header.Division) * tempos[j].SecondsPerBeat);

                    tick = tempos[j].StartTick;
                }
            }
        }


        //PianoRollデータに変換
        private void ReadNotes()
        {
            this.Notes = new List<NoteEvent>();
            // Both arrays are indexed by the track's position in Tracks, counted in trackCNT.
            trackTicks = new ulong[TrackCount];
            noteCounts = new int[TrackCount, ChannelCount];
            int trackCNT = 0;
            foreach (MidiFileReader.MidiTrack trackData in _smfdata.Tracks)
            {
                //trackイベント
                foreach (MidiFileReader.MidiTrack.MidiEvent ev in trackData.Events())
                {
                    // Every event, meta and system ones included, advances the track clock, so
                    // StartTick and EndTick are absolute within the track.
                    trackTicks[trackCNT] += ev.DeltaTime;
                    //ステータスバイト
                    if (0xF0 > ev.Status)
                    {

                        //チャンネルイベント
                        byte ChannelEvent = (byte)(ev.Status & 0xF0);

                        
                        //チャンネル
                        int channel = ev.Status & 0x0F;

                        bool bCheck = false;
                        switch (ChannelEvent)
                        {
                            case NoteOffStatus:
                            case NoteOnStatus:
                            {
                                bCheck = true;
                                break;
                            }
                        }

                        if (bCheck)
                        {
                            if (NoteOnStatus == ChannelEvent)
                            {
                                // A Note On with velocity 0 logs a message from the string table
                                // and is still recorded below as a new note.
                                if (0 == ev.Data2)
                                {
                                    _TextBox.AppendText(Strings.StringTable.GetString2() + Environment.NewLine);
                                }

                                NoteEvent item = new NoteEvent();
                                item.Channel = channel;
                                item.Note = ev.Data1;
                                item.Track = trackCNT;
                                item.Velocity = ev.Data2;
                                item.StartTick = trackTicks[trackCNT];
                                // Notes are appended track by track, and within a track in
                                // start-tick order.
                                Notes.Add(item);

                                //トラック X チャンネル
                                if ((channel < ChannelCount) && (TrackCount > trackCNT))
                                {
                                    noteCounts[trackCNT, channel]++;
                                }
                                else
                                {
                                    _TextBox.AppendText(Strings.StringTable.GetString2() + Environment.NewLine);
                                }
                            }
                            else if (NoteOffStatus == ChannelEvent)
                            {
                                // 同じ音程で最も新しい　前提
                                bool bCHECK = false;
                                // Searches from the newest note back, so of several open notes
                                // with the same pitch, channel and track, the latest one is
                                // closed.
                                for (int k = Notes.Count - 1; k >= 0; k--)
                                {
                                    NoteEvent NoteData = Notes[k];
                                    if ((0 == NoteData.EndTick)
                                        && (channel == NoteData.Channel)
                                        && (ev.Data1 == NoteData.Note)
                                        && (trackCNT == NoteData.Track))
                                    {
                                        NoteData.EndTick = trackTicks[trackCNT];
                                        bCHECK = true;
                                        break;
                                    }
                                }
                                // A Note Off with no open match only logs a message.
                                if (!bCHECK)
                                {
                                    _TextBox.AppendText(Strings.StringTable.GetString3() + Environment.NewLine);
                                }
                            }
                        }
                    }
                }
                // Track numbers are 0-based positions in Tracks.
                trackCNT++;
            }


            //トラック・チャンネル毎のノート数
            _TextBox.AppendText(Strings.StringTable.GetString4() + Environment.NewLine);

            // Only non-zero counts are listed, track by track and then by channel.
            for (int i = 0; i < TrackCount; i++)
            {
                for (int j = 0; j < ChannelCount; j++)
                {
                    int iDATA = noteCounts[i, j];
                    if (0 != iDATA)
                    {
                        String ss = String.Format(Strings.StringTable.GetString5(),i,j,iDATA);
                        _TextBox.AppendText(ss + Environment.NewLine);
                    }
                }
            }


            // Total notes across all tracks, open ones included.
            String s = String.Format(Strings.StringTable.GetString6(),Notes.Count);
            _TextBox.AppendText(s + Environment.NewLine);
        }

        //全ノートリスト
        public List<NoteEvent> Notes
        {
            get { return NOTE_L; }
            private set { NOTE_L = value; }
        }
    }
}
