/*
 * Feeds hand-built frames to store in chunks and checks the log entries it cuts out and its
 * Missed, CRCFailed and SyncLost counters, including a frame split across two chunks. The last
 * test checks crc8 itself.
 */
using System.Collections.Generic;
using Xunit;

namespace MCUMotorStudio.Tests
{
    public class StoreTests
    {
        // One frame of two values in store's layout: sync, crc8 of the rest, missed, timestamp, values.
        static byte[] Frame(ushort timestamp, short v0, short v1, byte missed = 0)
        {
            // Multi-byte fields go low byte first, so timestamp 513 becomes 0x01, 0x02.
            byte[] f = { 0x11, 0, missed, (byte)timestamp, (byte)(timestamp >> 8), (byte)v0, (byte)(v0 >> 8), (byte)v1, (byte)(v1 >> 8) };
            // Computed from an initial value of 0 over indices 2 to 8 and stored at index 1, the
            // slot it skips.
            f[1] = new crc8().CrcUpdateOffset(0, f, 2, f.Length - 2);
            return f;
        }

        static List<LogEntry> Cut(store s, byte[] chunk)
        {
            var log = new List<LogEntry>();
            s.put_data_to_store(chunk, (uint)chunk.Length);
            s.RetrievePoints(log);
            return log;
        }

        [Fact]
        public void WholeFramesBecomeLogEntries()
        {
            var s = new store(2, 64);
            var log = Cut(s, [.. Frame(513, -2, 300, missed: 3), .. Frame(514, 7, -8)]);

            Assert.Equal(2, log.Count);
            Assert.Equal(513, log[0].timestamp);
            Assert.Equal(new short[] { -2, 300 }, log[0].values);
            Assert.Equal(new short[] { 7, -8 }, log[1].values);
            Assert.Equal(3u, s.Missed);
            Assert.Equal(0u, s.CRCFailed + s.SyncLost);
        }

        [Fact]
        public void BrokenChecksumAndLeadingBytesAreCounted()
        {
            var s = new store(2, 64);
            byte[] broken = Frame(1, 1, 1);
            // Flips a bit in v0's low byte, so the crc no longer matches while the sync byte still
            // does.
            broken[6] ^= 0x40;
            var log = Cut(s, [0x00, 0x42, .. broken, .. Frame(2, 5, 6)]);

            Assert.Single(log);
            Assert.Equal(2, log[0].timestamp);
            // One resync for the leading bytes, one past the broken frame's sync byte.
            Assert.Equal(2u, s.SyncLost);
            Assert.Equal(1u, s.CRCFailed);
        }

        [Fact]
        public void FrameSplitAcrossChunksComesOutWhole()
        {
            var s = new store(2, 16);
            byte[] f = Frame(9, 100, -100);

            // Four bytes are not a whole frame, so store keeps them and yields nothing until the
            // rest arrives.
            Assert.Empty(Cut(s, f[..4]));
            var log = Cut(s, f[4..]);

            Assert.Single(log);
            Assert.Equal(new short[] { 100, -100 }, log[0].values);
        }

        [Fact]
        public void Crc8UsesPolynomial07()
        {
            // The standard check value of CRC-8 (poly 0x07, init 0) over "123456789".
            byte[] data = System.Text.Encoding.ASCII.GetBytes("x123456789");
            // Offset 1 skips the leading x, showing that the offset is honoured.
            Assert.Equal(0xF4, new crc8().CrcUpdateOffset(0, data, 1, 9));
        }
    }
}
