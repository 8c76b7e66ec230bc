/*
 * Triggers a remote message. It reads an index attribute and parallel Keys and Values lists from
 * the request and pairs them by position into a dictionary. Both go to the shared handler through
 * RVBOHelper.DispatchIfRequired, and the reply is always empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteMessageTriggerCommand : IRVRemoteCommandBase
    {
        #region Private Constants
        private const string INDEX = "index";
        private const string KEY = "Key";
        private const string KEYS = "Keys";
        private const string VALUE = "Value";
        private const string VALUES = "Values";
        #endregion Private Constants

        #region IRVRemoteCommandBase

        public string Execute(XDocument xdCommandXml)
        {
            // Only NullReferenceException is absorbed: a missing index attribute, Keys element or
            // Values element ends the command silently before anything is dispatched.
            try
            {
                int index = 0;
                Dictionary<string, string> keyValueCollection = new Dictionary<string, string>();

                // A non-numeric index leaves index at 0 instead of failing.
                int.TryParse(xdCommandXml.Root.Attribute(INDEX).Value,out index);

                List<XElement> keys = xdCommandXml.Root.Element(KEYS)
                    .Elements(KEY).ToList();

                List<XElement> values = xdCommandXml.Root.Element(VALUES)
                    .Elements(VALUE).ToList();

                // Each Key pairs with the Value at the same position. A repeated key makes
                // Dictionary.Add throw ArgumentException, and fewer values than keys throws
                // ArgumentOutOfRangeException; neither is caught below.
                keys.ForEach(key => keyValueCollection.Add(key.Value, values[keys.IndexOf(key)].Value));

                RVBOHelper.DispatchIfRequired(() =>
                    RVRemoteCommandHandler.Instance.RemoteTriggerMessageCommand(index, keyValueCollection));

            }
            catch (NullReferenceException)
            {

            }
            
            return string.Empty;
        }
        #endregion
    }
}
