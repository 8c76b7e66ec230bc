using System;
using System.IO;
using Google.Protobuf;

namespace Pro.Serialization.Utility
{
    /// <summary>
    /// Reading and writing protobuf messages as files and as base64 settings text.
    /// </summary>
    public static class ProtoHelper
    {
        /// <summary>
        /// Reads the message in <paramref name="path"/>; false, with a null message, when the file
        /// is missing or does not hold a message of this type.
        /// </summary>
        public static bool TryReadFile<T>(string path, out T? message) where T : class, IMessage<T>, new()
        {
            message = null;
            if (!File.Exists(path))
            {
                return false;
            }

            try
            {
                message = new MessageParser<T>(() => new T()).ParseFrom(File.ReadAllBytes(path));
                return true;
            }
            catch (InvalidProtocolBufferException)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes <paramref name="message"/> to <paramref name="path"/>, replacing the file.
        /// </summary>
        public static void WriteFile(string path, IMessage message) => File.WriteAllBytes(path, message.ToByteArray());

        public static string EncodeBase64(IMessage message) => Convert.ToBase64String(message.ToByteArray());

        public static T DecodeBase64<T>(string text) where T : IMessage<T>, new()
            => new MessageParser<T>(() => new T()).ParseFrom(Convert.FromBase64String(text));

        public static ByteString ToByteString(byte[] bytes) => ByteString.CopyFrom(bytes);

        /// <summary>
        /// Encodes <paramref name="image"/> as PNG, or as JPEG when the API asks for JPEG.
        /// </summary>
        public static ByteString ToByteString(this System.Windows.Media.Imaging.BitmapSource image, Pro.SerializationInterop.RVProtoData.API_v1_ContentType contentType)
        {
            System.Windows.Media.Imaging.BitmapEncoder encoder = contentType == Pro.SerializationInterop.RVProtoData.API_v1_ContentType.Jpeg
                ? new System.Windows.Media.Imaging.JpegBitmapEncoder()
                : new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(image));
            using var stream = new MemoryStream();
            encoder.Save(stream);
            return ByteString.CopyFrom(stream.ToArray());
        }
    }
}
