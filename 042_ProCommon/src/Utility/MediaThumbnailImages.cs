using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

namespace Pro.Common.Utility {
    // The decoded thumbnails of media references by id, read from one source. A stand-in (a
    // preview known before the source has the thumbnail) is shown until the decoded one arrives.
    public static class MediaThumbnailImages {
        private static readonly Lock Gate = new();
        private static readonly Dictionary<Guid, BitmapSource> Decoded = new();
        private static readonly Dictionary<Guid, BitmapSource> StandIns = new();
        // Seeded and not reloaded since: the next Reload uses the seeded image.
        private static readonly HashSet<Guid> Seeded = new();
        private static readonly HashSet<Guid> Reading = new();
        private static IMediaThumbnailSource? _source;
        // Counts the Clears, so a read started before one is not kept.
        private static int _generation;

        public static void UseSource(IMediaThumbnailSource source) => _source = source;

        // The decoded thumbnail, else the stand-in (and the thumbnail is read from the source).
        public static BitmapSource? Get(Guid? id) {
            if (id is not Guid key)
                return null;
            lock (Gate) {
                if (Decoded.TryGetValue(key, out BitmapSource? image))
                    return image;
                Read(key);
                return StandIns.GetValueOrDefault(key);
            }
        }

        public static bool HoldsDecoded(Guid? id) {
            lock (Gate)
                return id is Guid key && Decoded.ContainsKey(key);
        }

        // An image that is the source's thumbnail (read from elsewhere, e.g. a cache file).
        public static void Seed(Guid id, BitmapSource image) {
            lock (Gate) {
                Decoded[id] = image;
                StandIns.Remove(id);
                Seeded.Add(id);
            }
        }

        public static void SeedStandIn(Guid id, BitmapSource image) {
            lock (Gate)
                StandIns[id] = image;
        }

        public static void Release(Guid id) {
            lock (Gate)
                StandIns.Remove(id);
        }

        // The source has a new thumbnail for the id: it is read again, and what is held so far
        // is shown until it arrives.
        public static void Reload(Guid id) {
            lock (Gate) {
                if (!Seeded.Remove(id))
                    Read(id);
            }
        }

        public static void Clear() {
            lock (Gate) {
                Decoded.Clear();
                StandIns.Clear();
                Seeded.Clear();
                Reading.Clear();
                _generation++;
            }
        }

        // Under Gate. One read per id at a time.
        private static void Read(Guid id) {
            if (_source is not { } source || !Reading.Add(id))
                return;
            int generation = _generation;
            source.GetThumbnailAsync(id).ContinueWith(task => {
                BitmapSource? image = task.IsCompletedSuccessfully ? task.Result : null;
                lock (Gate) {
                    if (generation != _generation)
                        return;
                    Reading.Remove(id);
                    if (image is null)
                        return;
                    Decoded[id] = image;
                    StandIns.Remove(id);
                }
                source.OnThumbnailDecoded(id);
            }, TaskScheduler.Default);
        }
    }
}
