/*
 * Reduces each track-and-channel group to one note at a time. For every group, Build scans the
 * notes in order, and a note not yet processed forms a cluster with each later note starting
 * within 10 ms of it. When the cluster has more than one note, SelectNote scores them, keeps the
 * best and records the rest in processed so the scan skips them. If trimToNext is set, the kept
 * note's end is cut back to the start of the next unprocessed note. Result gets one group per
 * input group, holding the kept note objects themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Midi
{
    public class GroupSimplifier
    {
        //発音タイミングの許容誤差　10msec
        private static readonly float DEVIATION_TIME = 0.01f;

        //トラック・チャンネル毎のノート情報
        private List<NoteRangeMapper.NoteGroup> groups;

        /// <summary>
        /// Marks a passed-over note by its position within the current group plus its track and
        /// channel; IsProcessed matches all three.
        /// </summary>
        public class ClashKey 
        {
            private int index;
            private int track;
            private int channel;

            public ClashKey(int aIndex, int aTrack, int aChannel)
            {
                this.Index = aIndex;
                this.Track = aTrack;
                this.Channel = aChannel;
            }

            public int Index
            {
                get { return index; }
                set { index = value; }
            }

            public int Track
            {
                get { return track; }
                set { track = value; }
            }

            public int Channel
            {
                get { return channel; }
                set { channel = value; }
            }
        }

        //処理済みのノート
        private List<ClashKey> processed;

        //出力
        private List<NoteRangeMapper.NoteGroup> result;
        /// <summary>
        /// Options copied from the constructor: trimToNext is read by Build, the other two by
        /// SelectNote.
        /// </summary>
        private bool trimToNext;
        private bool preferLongest;
        private bool preferInRange;


        /// <summary>
        /// Build runs here, so Result is complete when construction returns. Along the way the
        /// input notes' ListIndex and Priority change, and so can their EndSeconds.
        /// </summary>
        public GroupSimplifier(List<NoteRangeMapper.NoteGroup> aGroups,bool aPreferLongest,bool aPreferInRange, bool aTrimToNext)
        {
            this.groups = aGroups;
            this.trimToNext = aTrimToNext;
            this.preferInRange = aPreferInRange;
            this.preferLongest = aPreferLongest;

            Build();
        }

        /// <summary>
        /// 処理済みのノートか判定する
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Track"></param>
        /// <param name="Channel"></param>
        /// <returns></returns>
        private bool IsProcessed(int Index, int Track, int Channel)
        {
            //same index
            foreach (ClashKey key in processed)
            {
                if ((Index == key.Index) && (Track == key.Track) && (Channel == key.Channel))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scores: +3 if the note is in piano range (when preferInRange is set), +2 for the longest
        /// note (when preferLongest is set), and +1 for the highest pitch. Example: the highest note
        /// that is also in range scores 4. The scores build up on the note objects themselves, the
        /// mapper's copies made for this export.
        /// </summary>
        private MidiConverter.NoteEvent SelectNote(List<MidiConverter.NoteEvent> ch)
        {
            //ピアノ音域内のノートを優先 +3
            if (preferInRange)
            {
                // Every in-range note gets +3, so an out-of-range note that is both longest and
                // highest reaches only 3 and at best ties an in-range note with no other points.
                for (int j = 0; j < ch.Count; j++)
                {
                    if(NoteRangeMapper.IsInRange(ch[j].Note))
                    {
                        MidiConverter.NoteEvent item = ch[j];
                        item.Priority = (byte)(item.Priority + 3);
                    }
                }
            }  

            //時間差分
            if (preferLongest)
            {
                // Strict < keeps the first of equally long notes; if no note has a positive
                // length, index 0 gets the +2.
                float ftimediff = 0;
                int MAX_NO = 0;
                for (int j = 0; j < ch.Count; j++)
                {
                    float fw = ch[j].EndSeconds - ch[j].StartSeconds;
                    if (ftimediff < fw)
                    {
                        ftimediff = fw;
                        MAX_NO = j;
                    }
                }
                MidiConverter.NoteEvent item = ch[MAX_NO];
                item.Priority = (byte)(item.Priority + 2);
            }


            byte maxA = 0;
            int maxIndx = 0;
            //最も高い音程を優先する
            for (int j = 0; j < ch.Count; j++)
            {
                // Strict < keeps the first of equal highest pitches.
                if (maxA < ch[j].Note)
                {
                    maxA = ch[j].Note;
                    maxIndx = j;
                }
            }
            MidiConverter.NoteEvent item2 = ch[maxIndx];
            item2.Priority = (byte)(item2.Priority + 1);
            //優先度 降順
            ch.Sort((x, y) => y.Priority - x.Priority);


            // Example: notes 60 (1 s) and 72 (0.5 s), both in range, with both flags set, score
            // 3+2=5 and 3+1=4, so 60 is first after the descending sort. List.Sort is not stable,
            // so equal scores can come out in any order. Every other note is then recorded as
            // processed by its group index, so Build skips it.
            int CH_TMP = ch[0].ListIndex;
            foreach (MidiConverter.NoteEvent item in ch)
            {
                if (item.ListIndex != CH_TMP)
                {
                    ClashKey wk = new ClashKey(item.ListIndex, item.Track, item.Channel);
                    processed.Add(wk);
                }
            }
            return ch[0];
        }


        //同時発音を単音に整理する
        private void Build()
        {
            this.Result = new List<NoteRangeMapper.NoteGroup>();
            // processed is reset for each group, because the ClashKey indices are positions inside
            // one group only.
            for(int i = 0 ;i < groups.Count; i++)
            {
                processed = new List<ClashKey>();

                // Only track and channel are copied. The kept notes are the input group's own
                // objects, so trimmed EndSeconds values show in both.
                NoteRangeMapper.NoteGroup item = new NoteRangeMapper.NoteGroup();
                item.Channel = groups[i].Channel;
                item.Track = groups[i].Track;
                int NOTE_C = groups[i].Events.Count;

                for (int j=0; j < NOTE_C; j++)
                {
                    MidiConverter.NoteEvent aDataNote = groups[i].Events[j];
                    if (false == IsProcessed(j, aDataNote.Track, aDataNote.Channel))
                    {
                        List<MidiConverter.NoteEvent> nf = new List<MidiConverter.NoteEvent>();
                        // ListIndex is stored on the note itself so SelectNote can report where
                        // the winner sits in this group.
                        aDataNote.ListIndex = j;
                        nf.Add(aDataNote);

                        for (int k = j + 1; k < NOTE_C; k++)
                        {
                            // Every later note is measured against note j, the cluster's first,
                            // not against the last one added. Example: starts of 1.000, 1.008 and
                            // 1.015 s with j at 1.000 give a cluster of the first two.
                            if((groups[i].Events[k].StartSeconds - groups[i].Events[j].StartSeconds) <= DEVIATION_TIME)
                            {
                                aDataNote = groups[i].Events[k];
                                aDataNote.ListIndex = k;
                                nf.Add(aDataNote);
                            }
                        }
                        if(1<nf.Count)
                        {
                            aDataNote = SelectNote(nf);
                            // The winner's index is never below j, since the cluster holds only j
                            // and later indices, so the scan never moves back.
                            j = aDataNote.ListIndex;
                        }

                        //発声時間を次のノートまでに切り詰める
                        if (trimToNext)
                        {
                            // Only the first later note not yet processed matters. If it starts
                            // before the kept note ends, the end is cut to its start (end 2.0 s
                            // and next start 1.5 s give end 1.5 s). Either way the loop stops
                            // there.
                            for (int k = j + 1; k < NOTE_C; k++)
                            {
                                if (false == IsProcessed(k, groups[i].Events[k].Track, groups[i].Events[k].Channel))
                                {
                                    if (groups[i].Events[k].StartSeconds < aDataNote.EndSeconds)
                                    {
                                        aDataNote.EndSeconds = groups[i].Events[k].StartSeconds;
                                        break; //飛ばす
                                    }
                                    else
                                    {
                                        //もう間がひらく
                                        break;
                                    }
                                }
                            }
                        }

                        item.Events.Add(aDataNote);
                    }
                }

                // Output groups follow the input groups' order, one for each.
                Result.Add(item);
            }
        }

        //トラック・チャンネル毎のノート情報
        public List<NoteRangeMapper.NoteGroup> Result
        {
            get { return result; }
            private set { result = value; }
        }
    }
}
