/*
 * Merges the notes of all groups into one list built window by window, then reduces that list to a
 * single line of notes. Build walks time forward. CollectNotesAt asks FindNextStart for the
 * nearest start after the current time, takes every note of every group starting within 10 ms of
 * it, and moves the time to the end of that window, until no later start remains. Simplify then
 * forms clusters as it scans the merged list; SelectNote keeps one note of each and records the
 * others as processed, and trimToNext can shorten the kept note. Result holds the one resulting
 * group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Midi
{
    class WindowGrouper
    {
        //発音タイミングの許容誤差　10msec
        private static readonly float DEVIATION_TIME = 0.01f;

        //トラック・チャンネル毎のノート情報
        private List<NoteRangeMapper.NoteGroup> groups;

        /// <summary>
        /// Records a passed-over note by its index in the merged list plus its track and channel.
        /// </summary>
        public class WindowKey
        {
            private int index;
            private int track;
            private int channel;

            public WindowKey(int aIndex, int aTrack, int aChannel)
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
        private List<WindowKey> processed;

        //出力
        private List<NoteRangeMapper.NoteGroup> result;
        /// <summary>
        /// Options from the constructor: trimToNext is read by Simplify, the other two by
        /// SelectNote.
        /// </summary>
        private bool trimToNext;
        private bool preferLongest;
        private bool preferInRange;

        /// <summary>
        /// Build runs in the constructor. The notes in aGroups are the same objects placed in the
        /// merged list, so their ListIndex, Priority and EndSeconds change.
        /// </summary>
        public WindowGrouper(List<NoteRangeMapper.NoteGroup> aGroups, 
            bool aPreferLongest, bool aPreferInRange, bool aTrimToNext)
        {
            this.groups = aGroups;
            this.trimToNext = aTrimToNext;
            this.preferInRange = aPreferInRange;
            this.preferLongest= aPreferLongest;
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
            foreach (WindowKey key in processed)
            {
                if ((Index == key.Index) && (Track == key.Track) && (Channel == key.Channel))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the earliest start after the given time across all groups. At time 0 or below, a
        /// note starting exactly at 0 is not counted. If nothing is later, time itself comes back.
        /// </summary>
        private float FindNextStart(float time)
        {
            // Marks that no candidate has been found yet; a start a million seconds or more past
            // time is never chosen.
            float fdifftmp = 1000000f;
            float ftmp = time;

            foreach (NoteRangeMapper.NoteGroup group in groups)
            {

                for (int j = group.Events.Count, i = 0; i < j; i++)
                {
                    bool bCmp = (group.Events[i].StartSeconds <= time);
                    // At time 0 or below the test is strict, so a note starting exactly at time
                    // becomes a candidate with difference 0. This is how a first note at 0 s is
                    // found.
                    if (0 >= time)
                    {
                        bCmp = (group.Events[i].StartSeconds < time);
                    }
                    if (false == bCmp)
                    {
                        float difftmp = group.Events[i].StartSeconds - time;
                        if (difftmp < fdifftmp)
                        {
                            fdifftmp = difftmp;
                            ftmp = group.Events[i].StartSeconds;
                        }
                    }
                }
            }
            return ftmp;
        }

        private List<MidiConverter.NoteEvent> CollectNotesAt(float etime, out float dNextTime)
        {
            float dPoint = FindNextStart(etime);
            float fdiffDB = dPoint - etime;
            // FindNextStart returns etime when nothing starts later, so a zero difference with
            // etime above 0 ends the walk with null. At etime 0 this check is skipped, which lets
            // a first window start at 0.
            if ((0 < etime) && (fdiffDB <= 0))
            {
                dNextTime = etime;
                return null;
            }

            // The next search starts after the window taken here.
            dNextTime = dPoint + DEVIATION_TIME;
            List<MidiConverter.NoteEvent> nf = new List<MidiConverter.NoteEvent>();

            //同じタイミングを取得
            foreach (NoteRangeMapper.NoteGroup group in groups)
            {
                // Notes are taken group by group, so within one window the merged order is group
                // order, not start order.
                for (int j = group.Events.Count, i = 0; i < j; i++)
                {
                    // Example: a window at 1.000 s takes starts from 1.000 to 1.010 s, and the
                    // next call searches from 1.010 s, so a note at exactly 1.010 s is not taken
                    // twice.
                    fdiffDB = group.Events[i].StartSeconds - dPoint;
                    // Collects the starts in [dPoint, dPoint + 10 ms].
                    if ((0 <= fdiffDB) && (fdiffDB <= DEVIATION_TIME))
                    {
                        nf.Add(group.Events[i]);
                    }
                }
            }
            return nf;
        }

        /// <summary>
        /// 全ノートを発音タイミング順に集める
        /// </summary>
        private void Build()
        {
            // Track and Channel of this merged group are never set and stay 0.
            NoteRangeMapper.NoteGroup item = new NoteRangeMapper.NoteGroup();
            float startTime = 0.0f;
            while (true)
            {

                //遅延時間をループ
                List<MidiConverter.NoteEvent> liNote = CollectNotesAt(startTime, out startTime);

                // Null means nothing starts after the current time; an empty list means no note
                // was found at the start point.
                if ((null == liNote) || (0 == liNote.Count))
                {
                    break;
                }
                else
                {
                    foreach (MidiConverter.NoteEvent note in liNote)
                    {
                        item.Events.Add(note);
                    }

                }
            }

            Simplify(item);
        }
     
        /// <summary>
        /// Scores the cluster in place on the shared note objects, sorts it by score in descending
        /// order, records every other note as processed, and returns the top one. Points are +3 for
        /// each in-range note, +2 for the first longest and +1 for the first highest.
        /// </summary>
        private MidiConverter.NoteEvent SelectNote(List<MidiConverter.NoteEvent> ch)
        {
            //ピアノ音域内のノートを優先 +3
            if (preferInRange)
            {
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
                // A note only takes the +2 by having the largest positive length; if no length is
                // positive, index 0 gets it.
                float tmpTimeDiff = 0;
                int MAX_No = 0;
                for (int j = 0; j < ch.Count; j++)
                {
                    float fDiffTime = ch[j].EndSeconds - ch[j].StartSeconds;
                    if (tmpTimeDiff < fDiffTime)
                    {
                        tmpTimeDiff = fDiffTime;
                        MAX_No = j;
                    }
                }
                MidiConverter.NoteEvent item = ch[MAX_No];
                item.Priority = (byte)(item.Priority + 2);//和音上げる
            }


            byte maxA = 0;
            int maxIndx = 0;
            //最も高い音程を優先する
            for (int j = 0; j < ch.Count; j++)
            {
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

            //選ばれなかったノートを記録
            int CH_TMP = ch[0].ListIndex;
            // The winner is recognised by ListIndex, its position in the merged list, and every
            // other cluster note is keyed so Simplify skips it. List.Sort is not stable, so equal
            // scores can come out in any order.
            foreach (MidiConverter.NoteEvent item in ch)
            {
                if (item.ListIndex != CH_TMP)
                {
                    WindowKey wk = new WindowKey(item.ListIndex, item.Track, item.Channel);
                    processed.Add(wk);
                }
            }
            return ch[0];
        }

        /// <summary>
        /// 同時発音を単音に整理する
        /// </summary>
        /// <param name="merged"></param>
        private void Simplify(NoteRangeMapper.NoteGroup merged)
        {
            // Result and processed are reset here because Simplify makes the whole output.
            this.Result = new List<NoteRangeMapper.NoteGroup>();
            processed = new List<WindowKey>();

            NoteRangeMapper.NoteGroup item = new NoteRangeMapper.NoteGroup();
            // Both are 0, taken from the merged group.
            item.Channel = merged.Channel;
            item.Track = merged.Track;
            int NOTE_C = merged.Events.Count;

            for (int j = 0; j < NOTE_C; j++)
            {
                MidiConverter.NoteEvent aDataNote = merged.Events[j];
                if (false == IsProcessed(j, 
                    aDataNote.Track, aDataNote.Channel))
                {
                    List<MidiConverter.NoteEvent> nf = new List<MidiConverter.NoteEvent>();
                    aDataNote.ListIndex = j;
                    nf.Add(aDataNote);

                    for (int k = j + 1; k < NOTE_C; k++)
                    {
                        // Each later note is measured against note j. Within one window a later
                        // index can start earlier, and its negative difference still passes. A
                        // cluster can also reach into the next window, for example j at 1.005 s
                        // and a note at 1.012 s.
                        if ((merged.Events[k].StartSeconds - 
                            merged.Events[j].StartSeconds) <= DEVIATION_TIME)
                        {
                            aDataNote = merged.Events[k];
                            aDataNote.ListIndex = k;
                            nf.Add(aDataNote);
                        }
                    }
                    if (1 < nf.Count)
                    {
                        aDataNote = SelectNote(nf);
                        // The winner's index is never below j, so the scan only moves forward.
                        j = aDataNote.ListIndex;
                    }

                    //発声時間を次のノートまでに切り詰める
                    if (trimToNext)
                    {
                        // Only the first later unprocessed note is checked. The kept note's end is
                        // cut to that note's start if the start is earlier, and the loop stops
                        // either way.
                        for (int k = j + 1; k < NOTE_C; k++)
                        {
                            if (false == IsProcessed(k, 
                                merged.Events[k].Track, 
                                merged.Events[k].Channel))
                            {
                                if (merged.Events[k].StartSeconds 
                                    < aDataNote.EndSeconds)
                                {
                                    aDataNote.EndSeconds = merged.Events[k].StartSeconds;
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

            // Result always holds exactly this one group.
            Result.Add(item);
        }

        //整理後のノート情報
        public List<NoteRangeMapper.NoteGroup> Result
        {
            get { return result; }
            private set { result = value; }
        }
    }
}
