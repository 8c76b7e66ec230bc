/*
 * Packs a sequence of native effect pointers into an ssFXEffectListType for the SS API. The
 * pointers are copied into a list, an array copy of that list is pinned, and its address and count
 * go into FXList. Dispose frees every non-zero effect pointer through SSFunctions and releases the
 * pin, so FXList should not be passed on after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ProPresenter.Model.SSAPI;

namespace ProPresenter.BO.Common
{
    public class RVSSFXWrapper
    {
        public ssFXEffectListType FXList
        {
            get { return _FXList; }
        }
        private ssFXEffectListType _FXList = new ssFXEffectListType();

        private List<IntPtr> _FXPtrs = new List<IntPtr>();

        private GCHandle? _FXGCH = null;

        public RVSSFXWrapper( IEnumerable<IntPtr> fxPtrs )
        {
            CreateFromFXPtrs( fxPtrs );
        }

        private void CreateFromFXPtrs( IEnumerable<IntPtr> fxPtrs )
        {
            if( fxPtrs != null )
            {
                this._FXPtrs.AddRange( fxPtrs );
            }

            this._FXList.count = this._FXPtrs.Count();

            // Setup FX ptr list
            if( this._FXList.count > 0 )
            {
                // The pinned array is a separate ToArray copy. Pinning keeps its address fixed for
                // native readers until Dispose frees the handle.
                this._FXGCH = GCHandle.Alloc( this._FXPtrs.ToArray(), GCHandleType.Pinned );

                this._FXList.fx = this._FXGCH.Value.AddrOfPinnedObject();
            }
            else
            {
                // Null or empty input gives count 0 and a zero pointer, and no handle is
                // allocated.
                this._FXList.fx = IntPtr.Zero;
            }
        }

        public void Dispose()
        {
            // Traverse FX Ptr list and free each index
            foreach( IntPtr ptr in this._FXPtrs )
            {
                FreeFXPtr( ptr );
            }
            this._FXPtrs.Clear();

            // Free pinned list pointer
            if( this._FXGCH.HasValue )
            {
                this._FXGCH.Value.Free();
                this._FXGCH = null;
            }
        }

        public static void FreeFXPtr( IntPtr effectPtr )
        {
            if( effectPtr != IntPtr.Zero )
            {
                SSFunctions.FreeFXPtr( effectPtr );
            }
        }
    }
}
