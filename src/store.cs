/*
 * Splits a byte stream into fixed-size frames and decodes each into a LogEntry. Callers append raw
 * chunks with put_data_to_store, then call RetrievePoints, which uses find_sync to align on the
 * 0x11 sync byte, checks the frame's CRC and parses it. An incomplete tail is moved to the
 * buffer's start to await the next chunk. Counters track resyncs, CRC failures, decoded frames and
 * missed-sample totals.
 */
using System;
using System.Collections.Generic;

namespace MCUMotorStudio
{
    class store
    {
        byte[] buf;

        UInt32 len;
        UInt32 cur;
        UInt32 items;
        UInt32 size_item;
        public UInt32 SyncLost;
        public UInt32 Count;
        public UInt32 Missed;
        public UInt32 CRCFailed;

        public store(UInt32 members, UInt32 ChunkSize)
        {
            SyncLost  = 0;
            Missed    = 0;
            CRCFailed = 0;
            Count     = 0;

            len = 0;
            cur = 0;
            items = members;
            // Frame layout is sync, CRC, missed count, 16-bit timestamp, then two bytes per value,
            // so 3 values give 11 bytes.
            size_item = 5 + (items * 2);
            // Leaves room for one chunk after a leftover tail shorter than a frame.
            buf       = new byte[ChunkSize + size_item];
        }

        bool find_sync()
        {
            while (true)
            {
                var left = len - cur;
                // Fewer bytes than a frame remain, so the tail moves to the front for the next
                // append.
                if (left < size_item)
                {
                    System.Array.Copy(buf, cur, buf, 0, left);
                    cur = 0;
                    len = left;
                    return false;
                }

                if (buf[cur] == 0x11)
                    return true;

                // Counted once per resync, not once per skipped byte.
                SyncLost++;

                for (UInt32 i = 0; i < left; i++)
                {
                    if (buf[cur] == 0x11)
                        break;
                    cur++;
                }
            }
        }

        public void put_data_to_store(byte[] c, UInt32 c_len)
        {
            System.Array.Copy(c, 0, buf, len, c_len);
            len += c_len;
            cur = 0;
        }

        public bool RetrievePoints(List<LogEntry> Log)
        {
            while (true)
            {
                if (find_sync() == false)
                    break;

                var        crc  = new crc8();

                // The CRC covers the missed count, timestamp and values (3 + 2*items bytes) and is
                // compared with the second byte.
                var d = crc.CrcUpdateOffset(0, buf, (int)cur + 2, ((int)items * 2) + 3);
                if (d != buf[cur + 1])
                {
                    CRCFailed++;
                    // The sync byte may be a stray one, so the search goes on from the next byte.
                    cur += 1;
                    continue;
                }

                var misline = buf[cur + 2];
                Missed += (UInt32)(misline);

                // Little-endian, as are the values below.
                var timestamp = (UInt16)((buf[cur + 4] << 8) | buf[cur + 3]);

                var L   = new LogEntry(items);
                L.timestamp = timestamp;

                cur += 5;
                for (uint k = 0; k < items; k++)
                {
                    var p = (Int16)((buf[cur + 1] << 8) | buf[cur + 0]);
                    L.values[k] =  p;
                    cur += 2;
                }

                Log.Add(L);
                Count++;
            }
            return true;
        }
    }
}
