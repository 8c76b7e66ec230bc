/*
 * Parses a remote request to change one timer's settings into an RVRemoteTimerUpdateAttributesData
 * object and hands it to the shared handler. The index, name, type, isPM and time attributes must
 * all be present, and index, type and isPM must be integers. Any failure is logged, and the
 * handler is not called.
 */
using System;
using System.Xml.Linq;
using ProPresenter.Common;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    public class RVRemoteTimerUpdateAttributesData
    {
        public int index;
        public string name;
        public RVTimerType type;
        public RVTimeMeridiemEnum isPM;
        public string time;
        public string elapsedTime;
    }
    
    internal sealed class RVRemoteTimerUpdateAttributesCommand : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteTimerUpdateAttributesData timerUpdateData = new RVRemoteTimerUpdateAttributesData();
            try
            {
                timerUpdateData.index = Int32.Parse(xdCommandXml.Root.Attribute("index").Value);
                timerUpdateData.name = xdCommandXml.Root.Attribute("name").Value;
                // The integer casts to RVTimerType and RVTimeMeridiemEnum are not range-checked,
                // so an undefined number still passes through as an enum value.
                timerUpdateData.type = (RVTimerType) Int32.Parse(xdCommandXml.Root.Attribute("type").Value);
                timerUpdateData.isPM = (RVTimeMeridiemEnum)Int32.Parse(xdCommandXml.Root.Attribute("isPM").Value);
                timerUpdateData.time = xdCommandXml.Root.Attribute("time").Value;
                // elapsedTime is optional and defaults to 00:00 when absent.
                if (xdCommandXml.Root.Attribute("elapsedTime") != null)
                {
                    timerUpdateData.elapsedTime = xdCommandXml.Root.Attribute("elapsedTime").Value;
                }
                else
                {
                    timerUpdateData.elapsedTime = "00:00";
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error("RVRemoteTimerUpdateAttributes failed: " + ex.ToString());

                return string.Empty;
            }

            RVRemoteCommandHandler.Instance.RemoteTimerUpdateAttributesCommand(timerUpdateData);

            return string.Empty;
        }
    }
}
