/*
 * Keeps the list of slave nodes that a master sends data to, and every list change, send and
 * status check in this class runs under one lock object. A node is added once per endpoint with a
 * unique display name and removed by endpoint after it is disconnected. Sends go only to connected
 * nodes and mark each one's pre-roll status as Sended, which AnyPendingPreRollFinished then
 * reports.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ProPresenter.BO.Common;
using ProPresenter.BO.LicenseControl;
using ProPresenter.Common;


namespace ProPresenter.BO.Tools
{
    abstract class RVAsyncMasterListener
    {
        public bool IsRunning { get; set; }

        private object slaveNodeListLock = new object();

        private RVObservableCollection<RVSlaveNode> slaveNodeList;
        /// <summary>
        /// Returns the same collection instance that the lock guards; reading it through this
        /// property takes no lock.
        /// </summary>
        public RVObservableCollection<RVSlaveNode> SlaveNodeList
        {
            get { return slaveNodeList; }
        }

        public RVAsyncMasterListener()
        {
            slaveNodeList = new RVObservableCollection<RVSlaveNode>();
            IsRunning = false;
        }

        /// <summary>
        /// Disconnects every node and then empties the list, both under the lock, so no add or send
        /// runs between the two steps.
        /// </summary>
        public virtual void DisconnectConnection()
        {
            lock (slaveNodeListLock)
            {
                foreach (RVSlaveNode node in slaveNodeList)
                {
                    node.DisconnectConnection();
                }

                slaveNodeList.Clear();
            }
        }


        /// <summary>
        /// A node whose endpoint is already listed is ignored, even if it has a different name;
        /// otherwise its name is made unique before it is added.
        /// </summary>
        internal void AddSlaveNode(string name, IPEndPoint endPoint)
        {
            lock (slaveNodeListLock)
            {
                //if CheckSlaveExistence returns true, then we do nothing
                if (!CheckSlaveExistence(endPoint))
                {
                    //Create a SlaveNode
                    RVSlaveNode slaveNode = new RVSlaveNode(GetValidName(name), endPoint);

                    //Add the SlaveNode to the Ordered collection of Slave nodes
                    slaveNodeList.Add(slaveNode);
                }
            }
        }

        /// <summary>
        /// The name is not used. The first node with an equal endpoint is disconnected if still
        /// connected and then removed; an unknown endpoint does nothing.
        /// </summary>
        internal void RemoveSlaveNode(string name, IPEndPoint endPoint)
        {
            lock (slaveNodeListLock)
            {
                // Find if any slaves with specified endpoint exist
                RVSlaveNode foundSlaveNode = SlaveNodeList
                    .Where(slave => slave.EndPoint.Equals(endPoint))
                    .FirstOrDefault();

                if (foundSlaveNode != null)
                {
                    if (foundSlaveNode.IsConnected)
                    {
                        foundSlaveNode.DisconnectConnection();
                    }

                    slaveNodeList.Remove(foundSlaveNode);
                }
            }
        }

        /// <summary>
        /// A disconnected node gets no data and keeps its current pre-roll status.
        /// </summary>
        internal virtual void SendDataToSlave(RVSlaveNode slaveNode, string dataString)
        {
            lock (slaveNodeListLock)
            {
                if (slaveNode.IsConnected)
                {
                    slaveNode.SendData(dataString);
                    slaveNode.PreRollStatus = FinishedPreRollStatus.Sended;
                }
            }
        }

        internal virtual void SendDataToSlave(string dataString)
        {
            lock (slaveNodeListLock)
            {
                foreach (RVSlaveNode node in SlaveNodeList.Where(item => item.IsConnected))
                {
                    node.SendData(dataString);
                    node.PreRollStatus = FinishedPreRollStatus.Sended;    
                }
            }
        }

        /// <summary>
        /// Runs only inside AddSlaveNode's lock. n counts nodes with exactly this name, so with one
        /// Stage listed a new Stage becomes Stage(2); names that already carry a suffix are not
        /// counted.
        /// </summary>
        private string GetValidName(string name)
        {
            string retValue = name;
            int count = slaveNodeList.Where(node => node.Name == name).Count();
            if (count > 0)
            {
                retValue = name + "(" + (count+1).ToString() + ")"  ;
            }

            return retValue;
        }

        /// <summary>
        /// Also relies on the caller holding the lock; IPEndPoint.Equals compares both address and
        /// port.
        /// </summary>
        private bool CheckSlaveExistence(IPEndPoint endPoint)
        {
            bool retValue = false;

            int count = slaveNodeList.Where(node => node.EndPoint.Equals(endPoint)).Count();
            if (count > 0)
            {
                retValue = true;
            }

            return retValue;
        }

        /// <summary>
        /// True when at least one connected node has been sent data and still shows Sended;
        /// disconnected nodes are ignored.
        /// </summary>
        public bool AnyPendingPreRollFinished()
        {
            bool returnValue;

            lock (slaveNodeListLock)
            {
                returnValue =
                    slaveNodeList.Any(
                        item => item.IsConnected && item.PreRollStatus == FinishedPreRollStatus.Sended);
            }

            return returnValue;
        }
    }
}
