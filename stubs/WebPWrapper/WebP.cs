// Stand-in for the WebPWrapper library (bindings to libwebp, not served on NuGet). It decodes
// WebP stills and animations with SkiaSharp and returns GDI+ bitmaps, as the wrapper does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using SkiaSharp;

namespace WebPWrapper;

/// <summary>One frame of an animation: its image and how long it shows, in milliseconds.</summary>
public struct FrameData
{
    public Bitmap Bitmap;
    public int Duration;
}

public sealed class WebP : IDisposable
{
    /// <summary>Decodes a still WebP image (the first frame of an animation).</summary>
    public Bitmap Decode(byte[] rawWebP)
    {
        using var codec = OpenCodec(rawWebP);
        using var frame = DecodeFrame(codec, 0, -1, null);
        return ToBitmap(frame);
    }

    /// <summary>Decodes every frame of an animated WebP image; a still image gives one frame.</summary>
    public List<FrameData> AnimDecode(byte[] rawWebP)
    {
        using var codec = OpenCodec(rawWebP);
        var infos = codec.FrameInfo;
        var decoded = new List<SKBitmap>();
        var frames = new List<FrameData>();
        try
        {
            for (int i = 0; i < Math.Max(1, infos.Length); i++)
            {
                int required = infos.Length > i ? infos[i].RequiredFrame : -1;
                var frame = DecodeFrame(codec, i, required, required >= 0 ? decoded[required] : null);
                decoded.Add(frame);
                frames.Add(new FrameData { Bitmap = ToBitmap(frame), Duration = infos.Length > i ? infos[i].Duration : 0 });
            }
        }
        finally
        {
            decoded.ForEach(frame => frame.Dispose());
        }

        return frames;
    }

    public void Dispose()
    {
    }

    private static SKCodec OpenCodec(byte[] rawWebP) =>
        SKCodec.Create(new SKMemoryStream(rawWebP)) ?? throw new Exception("The data is not a WebP image.");

    /// <summary>Decodes frame <paramref name="index"/> over <paramref name="prior"/>, the decoded frame <paramref name="priorIndex"/> it builds on.</summary>
    private static SKBitmap DecodeFrame(SKCodec codec, int index, int priorIndex, SKBitmap? prior)
    {
        var info = new SKImageInfo(codec.Info.Width, codec.Info.Height, SKColorType.Bgra8888, SKAlphaType.Unpremul);
        var frame = new SKBitmap(info);
        if (prior != null)
            Marshal.Copy(prior.Bytes, 0, frame.GetPixels(), prior.ByteCount);
        var result = codec.GetPixels(info, frame.GetPixels(), new SKCodecOptions(index, prior != null ? priorIndex : -1));
        if (result is not (SKCodecResult.Success or SKCodecResult.IncompleteInput))
        {
            frame.Dispose();
            throw new Exception($"The WebP image could not be decoded ({result}).");
        }

        return frame;
    }

    private static Bitmap ToBitmap(SKBitmap frame)
    {
        var bitmap = new Bitmap(frame.Width, frame.Height, PixelFormat.Format32bppArgb);
        var data = bitmap.LockBits(new Rectangle(0, 0, frame.Width, frame.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        try
        {
            byte[] pixels = frame.Bytes;
            for (int y = 0; y < frame.Height; y++)
                Marshal.Copy(pixels, y * frame.RowBytes, data.Scan0 + y * data.Stride, frame.Width * 4);
        }
        finally
        {
            bitmap.UnlockBits(data);
        }

        return bitmap;
    }
}
