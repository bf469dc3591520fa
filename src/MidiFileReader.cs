/*
 * Parses a Standard MIDI File from disk into a header and a list of tracks of events, writing
 * diagnostics to a RichTextBox. The constructor runs Load at once. Load reads the header fields
 * and then reads chunks until the stream runs out or a chunk id other than MTrk turns up. Each
 * track chunk is decoded event by event, with ReadVariableLength for delta times and lengths and
 * ReadPayload for data blocks, while a counter tracks how much of the declared chunk length is
 * left. DumpTrack and PrintTrackNotes write parsed events back to the log as text.
 */
namespace Midi
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using Strings;

    /// <summary>
    /// Results are reachable only through Header and Tracks after construction, because Load is
    /// private and runs once from the constructor.
    /// </summary>
    public class MidiFileReader
    {
        /// <summary>
        /// PrintTrackNotes restarts this at 0 for every track and advances it for every event,
        /// printed or not, so a printed index is the event's position in that track's list.
        /// </summary>
        private int eventCounter;
        private MidiHeader header;
        private List<MidiTrack> tracks;
        /// <summary>
        /// Load errors, track dumps and note listings are all appended here as lines.
        /// </summary>
        private RichTextBox log;

        /// <summary>
        /// Decodes a MIDI variable-length number, seven bits per byte, where a set high bit means
        /// more bytes follow. A nonzero firstByte is a first byte the caller has already read, and
        /// 0 means every byte comes from the reader. byteSize counts every byte of the value,
        /// including a passed first byte. For example, bytes 0x81 0x48 give (1 &lt;&lt; 7) | 0x48 =
        /// 200 and byteSize 2.
        /// </summary>
        private ulong ReadVariableLength(BinaryReader reader, out int byteSize, byte firstByte)
        {
            List<byte> list = new List<byte>();
            bool complete = false;
            if (0 < firstByte)
            {
                list.Add(firstByte);
                if (0 == (firstByte & 0x80))
                {
                    complete = true;
                }
            }
            // Reads until a byte with the high bit clear; if the stream ends first, ReadByte
            // throws EndOfStreamException.
            if (!complete)
            {
                byte item;
                do
                {
                    item = reader.ReadByte();
                    list.Add(item);
                }
                while ((item & 0x80) != 0);
            }
            byteSize = list.Count;
            // Every byte but the last has the continuation bit set, so the loop folds in their low
            // seven bits, and the last byte is appended whole because its high bit is already
            // clear.
            int value = 0;
            int index = 0;
            while (list[index] >= 0x80)
            {
                int part = list[index] & 0x7f;
                value = (value << 7) | part;
                index++;
            }
            value = (value << 7) | list[index];
            return (ulong)value;
        }

        /// <summary>
        /// Never asks for more than the stream still holds, so a block declared longer than the
        /// rest of the file comes back shorter instead of failing. For example, 10 bytes left and
        /// length 16 give a 10-byte array.
        /// </summary>
        private byte[] ReadPayload(BinaryReader reader, ulong length)
        {
            long available = reader.BaseStream.Length - reader.BaseStream.Position;
            if (available < 0)
            {
                available = 0;
            }
            int count = (length > (ulong) available) ? (int) available : (int) length;
            return reader.ReadBytes(count);
        }

        /// <summary>
        /// log is stored before Load runs because Load's catch block writes to it; Header and
        /// Tracks are filled by the time the constructor returns.
        /// </summary>
        public MidiFileReader(RichTextBox log, string fileName)
        {
            this.log = log;
            this.Load(fileName);
        }

        /// <summary>
        /// Header and Tracks are replaced before the file is opened, so a missing file leaves an
        /// empty header and an empty list rather than null. Only FileNotFoundException is caught;
        /// any other exception, such as the stream ending inside a chunk, propagates out of the
        /// constructor.
        /// </summary>
        private void Load(string fileName)
        {
            try
            {
                this.Header = new MidiHeader();
                this.Tracks = new List<MidiTrack>();
                using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
                {
                    char[] headerChunk = reader.ReadChars(4);
                    this.Header.SetChunkId(headerChunk);
                    // Numbers in the file are big-endian while BinaryReader reads little-endian,
                    // so each one goes through SwapEndian, in file order: length, format, track
                    // count, division.
                    this.Header.Length = EndianConverter.SwapEndian(reader.ReadUInt32());
                    this.Header.Format = EndianConverter.SwapEndian(reader.ReadUInt16());
                    this.Header.TrackCount = EndianConverter.SwapEndian(reader.ReadUInt16());
                    this.Header.Division = EndianConverter.SwapEndian(reader.ReadUInt16());
                    // The header's TrackCount does not limit this loop; only an empty ReadChars
                    // result at end of stream or a chunk id other than MTrk ends it.
                    while (true)
                    {
                        MidiTrack track = new MidiTrack();
                        char[] chunkId = reader.ReadChars(4);
                        if ((chunkId == null) || (chunkId.Length == 0))
                        {
                            break;
                        }
                        track.SetChunkId(chunkId);
                        if (!track.IsTrackChunk())
                        {
                            break;
                        }
                        track.Length = EndianConverter.SwapEndian(reader.ReadUInt32());
                        // Counts down the declared chunk length as each part of an event is
                        // consumed, and the event loop stops at zero or below. The do-while reads
                        // at least one event even from a zero-length chunk.
                        int remaining = (int) track.Length;
                        // Set when a channel status matches no case below. The event is still
                        // stored, the track is dumped, and the rest of the chunk is not parsed.
                        bool unknownEvent = false;
                        // The last status seen, reused for running status; it starts at 0 for each
                        // track.
                        byte lastStatus = 0;
                        // Becomes 0 only after a controller event with Data1 0x7C and Data2 0, and
                        // any other controller event sets it back to -1. It survives
                        // non-controller events in between and decides whether a later controller
                        // 0x7E consumes one extra byte.
                        int controllerState = -1;
                        do
                        {
                            MidiTrack.MidiEvent midiEvent = new MidiTrack.MidiEvent();
                            int byteSize = 0;
                            // Passing 0 makes ReadVariableLength take every byte of the delta from
                            // the stream.
                            midiEvent.DeltaTime = this.ReadVariableLength(reader, out byteSize, 0);
                            midiEvent.DeltaByteCount = byteSize;
                            remaining -= byteSize;
                            midiEvent.Status = reader.ReadByte();
                            remaining--;
                            bool runningStatus = false;
                            byte firstByte = midiEvent.Status;
                            // A byte with the high bit clear is the first data byte of an event
                            // that repeats the previous status. For example, after 0x90 0x3C 0x64,
                            // the bytes 0x40 0x50 decode as status 0x90, Data1 0x40, Data2 0x50.
                            if (0 == (midiEvent.Status & 0x80))
                            {
                                midiEvent.Status = lastStatus;
                                runningStatus = true;
                            }
                            // Statuses below 0xF0 are channel messages with one or two data bytes,
                            // 0xF0 to 0xFE are read as length-prefixed blocks, and 0xFF is a meta
                            // event with a type byte.
                            if (0xf0 > midiEvent.Status)
                            {
                                if (runningStatus)
                                {
                                    midiEvent.Data1 = firstByte;
                                }
                                else
                                {
                                    midiEvent.Data1 = reader.ReadByte();
                                    remaining--;
                                }
                                // The high nibble picks the kind of message; the low nibble, the
                                // channel, does not matter here.
                                switch (midiEvent.Status & 0xf0)
                                {
                                    // These kinds carry only Data1, which has already been read.
                                    case 0xc0:
                                    case 0xd0:
                                        break;

                                    case MidiConverter.NoteOffStatus:
                                    case MidiConverter.NoteOnStatus:
                                    case 0xa0:
                                    case 0xe0:
                                        midiEvent.Data2 = reader.ReadByte();
                                        remaining--;
                                        break;

                                    case 0xb0:
                                        midiEvent.Data2 = reader.ReadByte();
                                        remaining--;
                                        // When controllerState is 0 and this controller is 0x7E,
                                        // one more byte is read and discarded, and the state stays
                                        // 0.
                                        if ((controllerState == 0) && (0x7e == midiEvent.Data1))
                                        {
                                            reader.ReadByte();
                                            remaining--;
                                        }
                                        else if ((0x7c == midiEvent.Data1) && (0 == midiEvent.Data2))
                                        {
                                            controllerState = 0;
                                        }
                                        else
                                        {
                                            controllerState = -1;
                                        }
                                        break;

                                    // The data length of any other kind is unknown, so this event
                                    // is the last one parsed from the chunk.
                                    default:
                                        unknownEvent = true;
                                        break;
                                }
                            }
                            else if (0xff > midiEvent.Status)
                            {
                                // Under running status, the byte already read is the first byte of
                                // the length and is handed on.
                                midiEvent.DataLength = this.ReadVariableLength(reader, out byteSize, runningStatus ? firstByte : (byte) 0);
                                remaining -= byteSize;
                                midiEvent.Payload = this.ReadPayload(reader, midiEvent.DataLength);
                                remaining -= (int) midiEvent.DataLength;
                                midiEvent.HasLengthPrefix = true;
                            }
                            else
                            {
                                if (runningStatus)
                                {
                                    midiEvent.Data1 = firstByte;
                                }
                                else
                                {
                                    midiEvent.Data1 = reader.ReadByte();
                                    remaining--;
                                }
                                // Data1 is the meta type. For the listed types the length is a
                                // single byte, also copied into Data2, and HasLengthPrefix stays
                                // false. Every other type reads a variable-length size and sets
                                // HasLengthPrefix.
                                switch (midiEvent.Data1)
                                {
                                    case 0:
                                    case 0x20:
                                    case 0x2f:
                                    case 0x51:
                                    case 0x54:
                                    case 0x58:
                                    case 0x59:
                                        midiEvent.DataLength = (ulong) reader.ReadByte();
                                        byteSize = 1;
                                        midiEvent.Data2 = (byte) midiEvent.DataLength;
                                        break;

                                    default:
                                        midiEvent.DataLength = this.ReadVariableLength(reader, out byteSize, 0);
                                        midiEvent.HasLengthPrefix = true;
                                        break;
                                }
                                remaining -= byteSize;
                                midiEvent.Payload = this.ReadPayload(reader, midiEvent.DataLength);
                                remaining -= (int) midiEvent.DataLength;
                            }
                            // Saved before the note-on rewrite below, so a following
                            // running-status event still decodes with the note-on status. Meta and
                            // length-prefixed statuses are saved here too.
                            lastStatus = midiEvent.Status;
                            // A note-on whose Data2 is 0 is stored as a note-off on the same
                            // channel; for example, 0x93 with Data2 0 becomes NoteOffStatus | 3.
                            if (((midiEvent.Status & 0xf0) == MidiConverter.NoteOnStatus) && (0 == midiEvent.Data2))
                            {
                                byte noteOff = (byte) (MidiConverter.NoteOffStatus | (midiEvent.Status & 15));
                                midiEvent.Status = noteOff;
                            }
                            track.AddEvent(midiEvent);
                            // The unknown event is added before the dump so that the dump shows
                            // it.
                            if (unknownEvent)
                            {
                                this.DumpTrack(track);
                                break;
                            }
                        }
                        while (0 < remaining);
                        // A negative count means the events ran past the declared chunk length, so
                        // the track is dumped but still kept. Tracks stopped by an unknown event
                        // were already dumped above.
                        if (!unknownEvent && (0 > remaining))
                        {
                            this.DumpTrack(track);
                        }
                        // Tracks keep file order, including ones cut short by an unknown event.
                        this.Tracks.Add(track);
                    }
                }
            }
            catch (FileNotFoundException exception)
            {
                // The exception message and a note from StringTable are logged, and Load returns
                // with the empty header and track list set at its start.
                this.log.AppendText(exception.Message + Environment.NewLine);
                this.log.AppendText(StringTable.GetString198() + Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes a heading line, then one line per event with its index, status, both data bytes,
        /// delta time, delta byte count and declared data length, laid out by a StringTable format
        /// string.
        /// </summary>
        private void DumpTrack(MidiTrack track)
        {
            this.log.AppendText(StringTable.GetString199() + Environment.NewLine);
            int index = 0;
            foreach (MidiTrack.MidiEvent midiEvent in track.Events())
            {
                string line = string.Format(StringTable.GetString200(), new object[] { index, midiEvent.Status, midiEvent.Data1, midiEvent.Data2, midiEvent.DeltaTime, midiEvent.DeltaByteCount, midiEvent.DataLength });
                this.log.AppendText(line + Environment.NewLine);
                index++;
            }
        }

        /// <summary>
        /// Lists note events track by track; PrintTrackNotes resets eventCounter again, so indexes
        /// restart at 0 for each track.
        /// </summary>
        private void PrintAllNotes()
        {
            this.eventCounter = 0;
            foreach (MidiTrack track in this.Tracks)
            {
                this.PrintTrackNotes(track);
            }
        }

        /// <summary>
        /// Prints a line for each note-on, note-off or 0xA0 event with its index, channel, delta
        /// time, label and Data1; other events are skipped but still counted. Note-ons with
        /// velocity 0 were already turned into note-offs during Load, so they print with the
        /// note-off label.
        /// </summary>
        private void PrintTrackNotes(MidiTrack track)
        {
            this.eventCounter = 0;
            foreach (MidiTrack.MidiEvent midiEvent in track.Events())
            {
                // -1 marks an event that is not printed; a real channel is the status low nibble,
                // 0 to 15.
                int channel = -1;
                string label = StringTable.GetString201();
                byte kind = (byte) (midiEvent.Status & 0xf0);
                switch (kind)
                {
                    case MidiConverter.NoteOnStatus:
                    case 0xa0:
                        channel = midiEvent.Status & 15;
                        break;

                    default:
                        if (kind == MidiConverter.NoteOffStatus)
                        {
                            channel = midiEvent.Status & 15;
                            label = StringTable.GetString202();
                        }
                        break;
                }
                if (0 <= channel)
                {
                    string line = string.Format(StringTable.GetString203(), new object[] { this.eventCounter, channel, midiEvent.DeltaTime, label, midiEvent.Data1 });
                    this.log.AppendText(line + Environment.NewLine);
                }
                this.eventCounter++;
            }
        }

        /// <summary>
        /// Replaced by Load, so its fields hold file values only after a successful read.
        /// </summary>
        public MidiHeader Header
        {
            get { return this.header; }
            private set { this.header = value; }
        }

        public List<MidiTrack> Tracks
        {
            get { return this.tracks; }
            private set { this.tracks = value; }
        }

        public class MidiHeader
        {
            private char[] chunkId = new char[4];
            private uint length;
            private ushort format;
            private ushort trackCount;
            private ushort division;

            /// <summary>
            /// Copies exactly the first four characters into a new array; value must hold at least
            /// four, and any extra ones are ignored.
            /// </summary>
            public void SetChunkId(char[] value)
            {
                this.chunkId = new char[4];
                Array.Copy(value, this.chunkId, 4);
            }

            public uint Length
            {
                get { return this.length; }
                set { this.length = value; }
            }

            public ushort Format
            {
                get { return this.format; }
                set { this.format = value; }
            }

            public ushort TrackCount
            {
                get { return this.trackCount; }
                set { this.trackCount = value; }
            }

            public ushort Division
            {
                get { return this.division; }
                set { this.division = value; }
            }
        }

        public class MidiTrack
        {
            private char[] chunkId = new char[4];
            private uint length;
            private List<MidiEvent> events = new List<MidiEvent>();

            /// <summary>
            /// True only for the id MTrk, compared character by character with case.
            /// </summary>
            public bool IsTrackChunk()
            {
                if ((((this.chunkId[0] == 'M') && (this.chunkId[1] == 'T')) && (this.chunkId[2] == 'r')) && (this.chunkId[3] == 'k'))
                {
                    return true;
                }
                return false;
            }

            public void AddEvent(MidiEvent eventInfo)
            {
                this.events.Add(eventInfo);
            }

            /// <summary>
            /// Copies the first four characters into the existing array; value must hold at least
            /// four.
            /// </summary>
            public void SetChunkId(char[] value)
            {
                Array.Copy(value, this.chunkId, 4);
            }

            public uint Length
            {
                get { return this.length; }
                set { this.length = value; }
            }

            /// <summary>
            /// Returns the track's own list, not a copy, so changes made by callers alter the
            /// track.
            /// </summary>
            public List<MidiEvent> Events()
            {
                return this.events;
            }

            public int EventCount()
            {
                return this.events.Count;
            }

            /// <summary>
            /// One decoded event. Status is resolved after running status and the note-on rewrite,
            /// Data1 is the type for meta events, and Data2 holds the one-byte length of the
            /// fixed-size meta types.
            /// </summary>
            public class MidiEvent
            {
                private ulong deltaTime;
                /// <summary>
                /// Number of bytes the delta time took in the file; for example, a delta under 128
                /// takes 1.
                /// </summary>
                private int deltaByteCount;
                private byte status;
                private byte data1;
                private byte data2;
                /// <summary>
                /// Length as declared in the file; Payload can be shorter when the file ends early.
                /// </summary>
                private ulong dataLength;
                private byte[] payload;
                /// <summary>
                /// True for blocks whose length was read as a variable-length number rather than as
                /// a single byte.
                /// </summary>
                private bool hasLengthPrefix;

                public ulong DeltaTime
                {
                    get { return this.deltaTime; }
                    set { this.deltaTime = value; }
                }

                public int DeltaByteCount
                {
                    get { return this.deltaByteCount; }
                    set { this.deltaByteCount = value; }
                }

                public byte Status
                {
                    get { return this.status; }
                    set { this.status = value; }
                }

                public byte Data1
                {
                    get { return this.data1; }
                    set { this.data1 = value; }
                }

                public byte Data2
                {
                    get { return this.data2; }
                    set { this.data2 = value; }
                }

                public ulong DataLength
                {
                    get { return this.dataLength; }
                    set { this.dataLength = value; }
                }

                public byte[] Payload
                {
                    get { return this.payload; }
                    set { this.payload = value; }
                }

                public bool HasLengthPrefix
                {
                    get { return this.hasLengthPrefix; }
                    set { this.hasLengthPrefix = value; }
                }
            }
        }
    }
}
