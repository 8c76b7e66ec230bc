// Stand-in for Managed DirectX's math types (Microsoft.DirectX): vectors and 4x4 matrices with
// the row-vector conventions of Direct3D.
using System;

namespace Microsoft.DirectX
{
    /// <summary>A point or direction in three dimensions.</summary>
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3 Empty
        {
            get { return new Vector3(); }
        }

        public static Vector3 Subtract(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static float Dot(Vector3 a, Vector3 b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        public static Vector3 Normalize(Vector3 v)
        {
            float length = (float)Math.Sqrt(Dot(v, v));
            return length == 0f ? v : new Vector3(v.X / length, v.Y / length, v.Z / length);
        }
    }

    /// <summary>A 4x4 transformation matrix (row vectors, as Direct3D uses them).</summary>
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity
        {
            get { return new Matrix { M11 = 1f, M22 = 1f, M33 = 1f, M44 = 1f }; }
        }

        public static Matrix Translation(Vector3 v)
        {
            Matrix m = Identity;
            m.M41 = v.X;
            m.M42 = v.Y;
            m.M43 = v.Z;
            return m;
        }

        public static Matrix Translation(float x, float y, float z)
        {
            return Translation(new Vector3(x, y, z));
        }

        public static Matrix Scaling(float x, float y, float z)
        {
            Matrix m = Identity;
            m.M11 = x;
            m.M22 = y;
            m.M33 = z;
            return m;
        }

        public static Matrix RotationZ(float angle)
        {
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M11 = c;
            m.M12 = s;
            m.M21 = -s;
            m.M22 = c;
            return m;
        }

        public static Matrix RotationY(float angle)
        {
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M11 = c;
            m.M13 = -s;
            m.M31 = s;
            m.M33 = c;
            return m;
        }

        public static Matrix RotationX(float angle)
        {
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M22 = c;
            m.M23 = s;
            m.M32 = -s;
            m.M33 = c;
            return m;
        }

        public static Matrix Multiply(Matrix a, Matrix b)
        {
            float[,] x = a.ToArray(), y = b.ToArray(), r = new float[4, 4];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r[i, j] += x[i, k] * y[k, j];
            return FromArray(r);
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            return Multiply(a, b);
        }

        public static Matrix PerspectiveFovLH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane)
        {
            float yScale = 1f / (float)Math.Tan(fieldOfViewY / 2f);
            return new Matrix
            {
                M11 = yScale / aspectRatio,
                M22 = yScale,
                M33 = zfarPlane / (zfarPlane - znearPlane),
                M34 = 1f,
                M43 = -znearPlane * zfarPlane / (zfarPlane - znearPlane)
            };
        }

        public static Matrix LookAtLH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 z = Vector3.Normalize(Vector3.Subtract(cameraTarget, cameraPosition));
            Vector3 x = Vector3.Normalize(Vector3.Cross(cameraUpVector, z));
            Vector3 y = Vector3.Cross(z, x);
            return new Matrix
            {
                M11 = x.X, M12 = y.X, M13 = z.X,
                M21 = x.Y, M22 = y.Y, M23 = z.Y,
                M31 = x.Z, M32 = y.Z, M33 = z.Z,
                M41 = -Vector3.Dot(x, cameraPosition), M42 = -Vector3.Dot(y, cameraPosition), M43 = -Vector3.Dot(z, cameraPosition),
                M44 = 1f
            };
        }

        private float[,] ToArray()
        {
            return new[,] { { M11, M12, M13, M14 }, { M21, M22, M23, M24 }, { M31, M32, M33, M34 }, { M41, M42, M43, M44 } };
        }

        private static Matrix FromArray(float[,] r)
        {
            return new Matrix
            {
                M11 = r[0, 0], M12 = r[0, 1], M13 = r[0, 2], M14 = r[0, 3],
                M21 = r[1, 0], M22 = r[1, 1], M23 = r[1, 2], M24 = r[1, 3],
                M31 = r[2, 0], M32 = r[2, 1], M33 = r[2, 2], M34 = r[2, 3],
                M41 = r[3, 0], M42 = r[3, 1], M43 = r[3, 2], M44 = r[3, 3]
            };
        }
    }

    /// <summary>A stream over locked resource memory.</summary>
    public class GraphicsStream : System.IO.MemoryStream
    {
        private System.Runtime.InteropServices.GCHandle _pin;

        /// <summary>
        /// The stream sits on a managed byte array pinned for its lifetime, with a fixed length
        /// because the MemoryStream is built non-resizable; in Managed DirectX a GraphicsStream
        /// instead wraps the unmanaged memory that locking a resource returns.
        /// </summary>
        public GraphicsStream(byte[] buffer) : base(buffer, true)
        {
            _pin = System.Runtime.InteropServices.GCHandle.Alloc(buffer, System.Runtime.InteropServices.GCHandleType.Pinned);
        }

        /// <summary>The locked memory itself, pinned while the stream is open.</summary>
        public IntPtr InternalData
        {
            get { return _pin.IsAllocated ? _pin.AddrOfPinnedObject() : IntPtr.Zero; }
        }

        protected override void Dispose(bool disposing)
        {
            // Once unpinned, InternalData gives IntPtr.Zero, and bytes written stay in the managed
            // array; nothing here passes them to any device resource.
            if (_pin.IsAllocated)
                _pin.Free();
            base.Dispose(disposing);
        }

        /// <summary>Writes an array of blittable values (vertices) at the current position.</summary>
        public void Write(Array data)
        {
            int size = System.Runtime.InteropServices.Marshal.SizeOf(data.GetType().GetElementType());
            byte[] bytes = new byte[size * data.Length];
            var handle = System.Runtime.InteropServices.GCHandle.Alloc(data, System.Runtime.InteropServices.GCHandleType.Pinned);
            try
            {
                System.Runtime.InteropServices.Marshal.Copy(handle.AddrOfPinnedObject(), bytes, 0, bytes.Length);
            }
            finally
            {
                handle.Free();
            }
            Write(bytes, 0, bytes.Length);
        }
    }
}
