using System.IO;

namespace ProPresenterCore.ProCore.Interop
{
    public class RemoteStageChordChartTransfer : TriggerTransfer
    {
        private unsafe ProRemoteStageChordChartTransfer.__Internal* _native;
        public override ProTriggerTransferType TransferType => ProTriggerTransferType.RemoteStageChordChart;
        public ResourceAddress CurrentSlideAddress { get; }
        public MemoryStream ChordChartImage { get; set; }

        public unsafe RemoteStageChordChartTransfer(ProRemoteStageChordChartTransfer.__Internal* native)
        {
            this._native = native;
            this.CurrentSlideAddress = new ResourceAddress(native->slideAddress);
        }

        internal override unsafe void Apply()
        {
            // Without an image the native image pointer and size are left as they were.
            if (this.ChordChartImage != null)
            {
                // ToArray returns a copy of the stream's contents, exactly Length bytes long, so
                // only Length bytes are copied. It works whether or not the stream's buffer is
                // publicly visible.
                byte[] b = this.ChordChartImage.ToArray();
                int s = (int) this.ChordChartImage.Length;
                this._native->chordChartImage = ProCore.DataTransferAlloc((uint) s);
                this._native->chordChartImageSize = (uint) s;
                System.Runtime.InteropServices.Marshal.Copy(b, 0, this._native->chordChartImage, s);
            }
        }
    }
}
