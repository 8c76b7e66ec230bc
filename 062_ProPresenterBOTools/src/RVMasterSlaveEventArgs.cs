/*
 * Event data for a master/slave command: the command object and, optionally, the XML node it came
 * from; the one-argument constructor leaves CommandNode null.
 */
namespace ProPresenter.BO.Tools
{
    using System;
    using System.Xml.Linq;

    public class RVMasterSlaveEventArgs : EventArgs
    {
        public XElement CommandNode { get; private set; }

        public IRVMasterSlaveCommand Command { get; private set; }

        public RVMasterSlaveEventArgs(IRVMasterSlaveCommand command)
            : this(null, command)
        {
        }

        public RVMasterSlaveEventArgs(XElement commandNode, IRVMasterSlaveCommand command)
        {
            CommandNode = commandNode;
            Command = command;
        }
    }
}
