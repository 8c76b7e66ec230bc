namespace ProPresenter.BO.Common
{
    using Direct3D = Microsoft.DirectX.Direct3D;
    using System;

    /// <summary>
    /// Encapsulates adapter related information for a particular adapter.
    /// </summary>
    /// <remarks>
    /// Information includes adapter ordinal, device/driver name and performance level.
    /// </remarks>
    public class RVAdapterInformation
    {
        #region Properties
        /// <summary>
        /// Gets or sets the name of the driver in a string.
        /// </summary>
        /// <remarks>
        /// This string (often an internal code name for the device) is provided so that apps can associate hardware
        /// specific information with the display adapter.
        /// </remarks>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the adapter number of this adapter.
        /// </summary>
        public int AdapterNumber { get; set; }

        /// <summary>
        /// Gets or sets the Device identifier of this adapter.
        /// </summary>
        public Guid DeviceIdentifier { get; set; }
        #endregion

        /// <summary>
        /// Two entries are equal when their adapter ordinal and Description match. DeviceIdentifier
        /// is not compared. Description must not be null on this instance, because Equals is called
        /// on it.
        /// </summary>
        public override bool Equals (object obj)
        {
            RVAdapterInformation toCompare = obj as RVAdapterInformation;

            if (toCompare == null)
            {
                return false;
            }

            if (this.AdapterNumber == toCompare.AdapterNumber && this.Description.Equals(toCompare.Description))
            {
                return true;
            }

            return false;
        }
        
        public override int GetHashCode()
        {
            return this.AdapterNumber ^ (this.Description == null ? 0 : this.Description.GetHashCode());
        }
    }
}
