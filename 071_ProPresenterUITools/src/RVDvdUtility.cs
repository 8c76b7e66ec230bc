using System;
using System.Collections.Generic;
using System.IO;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Hands out one RVDvdUtility per disc root, read once.
    /// </summary>
    public class RVDvdUtilityHelper
    {
        private static readonly RVDvdUtilityHelper _instance = new RVDvdUtilityHelper();
        private readonly Dictionary<string, RVDvdUtility> _utilities = new Dictionary<string, RVDvdUtility>(StringComparer.OrdinalIgnoreCase);

        public static RVDvdUtilityHelper GetInstance()
        {
            return _instance;
        }

        public RVDvdUtility GetDvdUtility(string rootDirectory)
        {
            lock (_utilities)
            {
                RVDvdUtility utility;
                if (!_utilities.TryGetValue(rootDirectory, out utility))
                {
                    utility = new RVDvdUtility(rootDirectory);
                    _utilities.Add(rootDirectory, utility);
                }
                return utility;
            }
        }
    }

    /// <summary>
    /// Chapter times of a video DVD, read from its IFO files: the title table of VIDEO_TS.IFO
    /// names each title's title set, whose VTS_nn_0.IFO maps chapters to a program chain's
    /// programs; a chapter starts after the playback times of the cells before its entry cell.
    /// </summary>
    public class RVDvdUtility
    {
        private const int SectorSize = 2048;
        private readonly string _videoTsFolder;

        public RVDvdUtility(string rootDirectory)
        {
            string videoTs = Path.Combine(rootDirectory, "VIDEO_TS");
            _videoTsFolder = Directory.Exists(videoTs) ? videoTs : rootDirectory;
        }

        /// <summary>Title and chapter count from 1.</summary>
        public TimeSpan GetChapterStartTime(int title, int chapter)
        {
            byte[] vmg = File.ReadAllBytes(Path.Combine(_videoTsFolder, "VIDEO_TS.IFO"));
            int titleTable = ReadInt32(vmg, 0xC4) * SectorSize;
            int titleEntry = titleTable + 8 + (title - 1) * 12;
            int titleSet = vmg[titleEntry + 6];
            int titleInSet = vmg[titleEntry + 7];

            byte[] vts = File.ReadAllBytes(Path.Combine(_videoTsFolder, string.Format("VTS_{0:00}_0.IFO", titleSet)));
            int partTable = ReadInt32(vts, 0xC8) * SectorSize;
            int parts = partTable + ReadInt32(vts, partTable + 8 + (titleInSet - 1) * 4);
            int programChain = ReadUInt16(vts, parts + (chapter - 1) * 4);
            int program = ReadUInt16(vts, parts + (chapter - 1) * 4 + 2);

            int chainTable = ReadInt32(vts, 0xCC) * SectorSize;
            int chain = chainTable + ReadInt32(vts, chainTable + 8 + (programChain - 1) * 8 + 4);
            int programMap = chain + ReadUInt16(vts, chain + 0xE6);
            int cellTable = chain + ReadUInt16(vts, chain + 0xE8);
            int entryCell = vts[programMap + program - 1];

            TimeSpan start = TimeSpan.Zero;
            for (int cell = 1; cell < entryCell; cell++)
            {
                start += ReadPlaybackTime(vts, cellTable + (cell - 1) * 24 + 4);
            }
            return start;
        }

        /// <summary>
        /// Hours, minutes, seconds and frames in BCD; the frame byte's top two bits give the rate
        /// (1: 25 fps, 3: 30 fps).
        /// </summary>
        private static TimeSpan ReadPlaybackTime(byte[] data, int offset)
        {
            int frameByte = data[offset + 3];
            double framesPerSecond = (frameByte >> 6) == 1 ? 25.0 : 29.97;
            return new TimeSpan(0, FromBcd(data[offset]), FromBcd(data[offset + 1]), FromBcd(data[offset + 2]))
                + TimeSpan.FromSeconds(FromBcd((byte)(frameByte & 0x3F)) / framesPerSecond);
        }

        private static int FromBcd(byte value)
        {
            return (value >> 4) * 10 + (value & 0x0F);
        }

        private static int ReadInt32(byte[] data, int offset)
        {
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }

        private static int ReadUInt16(byte[] data, int offset)
        {
            return (data[offset] << 8) | data[offset + 1];
        }
    }
}
