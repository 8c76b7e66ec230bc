using ProPresenter.BO.Tools;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The master control commands the library, audio library and media bin raise for the slaves:
    /// each carries the node action to send in its CommandState.
    /// </summary>
    public static class RVMasterSlaveCommands
    {
        public static readonly RVRoutedCommand<IRVMasterSlaveCommand> MasterSlavePresentationSelectionCommand = new RVRoutedCommand<IRVMasterSlaveCommand>();
        public static readonly RVRoutedCommand<IRVMasterSlaveCommand> MasterSlavePrerollMediaBinItemCommand = new RVRoutedCommand<IRVMasterSlaveCommand>();
        public static readonly RVRoutedCommand<IRVMasterSlaveCommand> MasterSlaveFinishedPreRollCommand = new RVRoutedCommand<IRVMasterSlaveCommand>();
        public static readonly RVRoutedCommand<IRVMasterSlaveCommand> MasterSlaveRollVideoCommand = new RVRoutedCommand<IRVMasterSlaveCommand>();
    }
}
