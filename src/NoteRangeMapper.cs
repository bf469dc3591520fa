/*
 * Splits the converter's note list into one group per track and channel, holding clones of the
 * notes. Each pitch is offset by 48 unless keepPitch is set, then checked against MinNote to
 * MaxNote. Outside that range, the output mode decides whether the note is dropped, moved by
 * octaves or kept. Groups holds only non-empty groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Midi
{
    public class NoteRangeMapper
    {

        /// <summary>
        /// トラック・チャンネル毎のノート
        /// </summary>
        public class NoteGroup
        {
            private int channel;
            private int track;
            private List<MidiConverter.NoteEvent> events;

            /// <summary>
            /// Events starts as an empty list, so callers can add to it without a null check.
            /// </summary>
            public NoteGroup()
            {
                this.Events = new List<MidiConverter.NoteEvent>();
            }

            public int Channel
            {
                get { return channel; }
                set { channel = value; }
            }

            public int Track
            {
                get { return track; }
                set { track = value; }
            }

            public List<MidiConverter.NoteEvent> Events
            {
                get { return events; }
                set { events = value; }
            }
        }


        private List<NoteGroup> groups;

        private RichTextBox _TextBox;
        private bool keepPitch;

        //入力ノート
        private List<MidiConverter.NoteEvent> NOTE_L;

        private MainForm.OutputMode outputMode;

        /// <summary>
        /// Inclusive bounds, 48 to 85. They are public and static, so changing them alters
        /// IsInRange, ShiftIntoRange and the simplifiers' in-range scoring alike.
        /// </summary>
        public static byte MinNote = 0x30;
        public static byte MaxNote = 0x55;

        public static bool IsInRange(byte bNo)
        {
            if ((MinNote <= bNo) && (bNo <= MaxNote))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Moves a note by whole octaves until it lies inside the range.
        /// </summary>
        public static void ShiftIntoRange(ref int NoteNo)
        {
            // Example: 30 goes to 42 and then 54; 100 goes to 88 and then 76. The range spans more
            // than 12, so each loop ends inside it.
            while (MinNote > NoteNo)
            {
                NoteNo = NoteNo + 0xc;           //12半音上げ
            }
            while (MaxNote < NoteNo)
            {
                NoteNo = NoteNo - 0xc;           //12半音下げ
            }
        }

        /// <summary>
        /// When keepPitch is false, every note is raised by 48 before the range check.
        /// </summary>
        public NoteRangeMapper(RichTextBox TextBox , List<MidiConverter.NoteEvent> smfdata,bool keepPitch, MainForm.OutputMode outputMode)
        {
            _TextBox = TextBox;
            NOTE_L = smfdata;
            this.keepPitch = keepPitch;
            this.outputMode = outputMode;
            BuildGroups();
        }

        //トラック・チャンネル毎のノート情報を取得
        private void BuildGroups()
        {
            this.Groups = new List<NoteGroup>();
            // Tracks are the outer loop and channels the inner, so groups come out track by track.
            // Each of the 64×16 passes scans the whole note list.
            for (int j = 0; j < MidiConverter.TrackCount; j++)
            {
                for (int i = 0; i < MidiConverter.ChannelCount; i++)
                {
                    BuildGroup(j, i);
                }
            }
        }

        private void BuildGroup(int track, int channel)
        {
            NoteGroup item = new NoteGroup();
            item.Channel = channel;
            item.Track = track;
            // 48 semitones is four octaves.
            int NoteOctSet = 48;
            if (keepPitch)
            {
                NoteOctSet = 0;
            }

            //NOTE生データ毎の処理
            //音程を補正する
            foreach (MidiConverter.NoteEvent raw in NOTE_L)
            {
                if ((raw.Channel == channel) && (raw.Track == track))
                {
                    // A copy, so changing Note below, and the later passes' changes, leave the
                    // converter's own note list as it is.
                    MidiConverter.NoteEvent work = (MidiConverter.NoteEvent)raw.Clone();
                    //音程を補正
                    int iwork = raw.Note + NoteOctSet;

                    // Past 175 a message is logged and the method returns, so this group is not
                    // added at all, not even the notes collected before.
                    if ((iwork < 0) || (iwork > 175))
                    {
                        _TextBox.AppendText(Strings.StringTable.GetString7() + raw.Note.ToString() 
                            + Strings.StringTable.GetString8() + iwork.ToString() + Environment.NewLine);
                        return;
                    }

                    bool bCHK = false;

                    //ピアノ音域外チェック
                    if(false == IsInRange((byte)iwork))
                    {
                        //ピアノ音域外
                        switch(outputMode)
                        {
                            // Text mode drops the note.
                            case MainForm.OutputMode.Text:
                                //音域外のノートは出力しない
                                bCHK = true;
                                break;
                            // Binary mode moves it by octaves into range.
                            case MainForm.OutputMode.Binary:
                                //音程だけ変換する
                                ShiftIntoRange(ref iwork);
                                break;
                            // Other modes keep the out-of-range pitch.
                            default:
                                break;
                        }
                    }

                    if (false == bCHK)
                    {
                        // iwork is at most 175 here, or within 48 to 85 after shifting, so it fits
                        // in a byte.
                        work.Note = (byte)iwork;
                        item.Events.Add(work);
                    }
                }
            }

            if (0 < item.Events.Count)
            {
                Groups.Add(item);
            }
        }

        /// <summary>
        /// トラック・チャンネル毎のノート出力
        /// </summary>
        public void PrintGroups()
        {
            // Writes the channel, pitch, ListIndex and Priority of each note, group by group.
            foreach (NoteGroup item in Groups)
            {
                foreach (MidiConverter.NoteEvent item2 in item.Events)
                {
                    String s = String.Format(Strings.StringTable.GetString9(),item2.Channel, item2.Note, item2.ListIndex, item2.Priority);
                    _TextBox.AppendText(s + Environment.NewLine);
                }
            }
        }

        //トラック・チャンネル毎のノート情報
        public List<NoteGroup> Groups
        {
            get { return groups; }
            private set { groups = value; }
        }
    }
}
