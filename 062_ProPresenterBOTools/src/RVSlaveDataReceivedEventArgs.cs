/*
 * Event data holding one received data string, fixed when the instance is constructed.
 */
namespace ProPresenter.BO.Tools
{
    using System;

    public class RVSlaveDataReceivedEventArgs : EventArgs
    {
        public string DataString { get; private set; }

        public RVSlaveDataReceivedEventArgs(string dataString)
        {
            DataString = dataString;
        }
    }
}
