/*
 * Holds a pixel byte array together with the position and size it covers and the stride it was
 * created with.
 */
namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public class RVOutputTextureBuffer
    {
        byte[] _buffer;
        int _x;
        int _y;
        int _width;
        int _height;
        int _stride;

        public byte[] Buffer
        {
            get
            {
                return _buffer;
            }
        }

        public int X
        {
            get
            {
                return _x;
            }
            // X and Y can be changed after construction to move the buffer. Width, Height and
            // Stride are fixed by the constructor.
            set
            {
                _x = value;
            }
        }

        public int Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }

        public int Width
        {
            get
            {
                return _width;
            }
        }

        public int Height
        {
            get
            {
                return _height;
            }
        }

        public int Stride
        {
            get
            {
                return _stride;
            }
        }

        public RVOutputTextureBuffer(byte[] buffer, int x, int y, int width, int height, int stride)
        {
            _buffer = buffer;
            _x = x;
            _y = y;
            _width = width;
            _height = height;
            _stride = stride;
        }

        /// <summary>
        /// Drops only this object's reference to the array. Afterwards Buffer returns null.
        /// </summary>
        public void ReleaseBuffer()
        {
            _buffer = null;
        }

    }
}
