using System.Net;

namespace ProPresenter.BO.Tools.Tests;

// The master's list of helper nodes, kept in step with the services the network announces and withdraws.
public class RVAsyncMasterListenerTests
{
    private sealed class NodeList : RVAsyncMasterListener
    {
    }

    [Fact]
    public void A_node_listed_under_a_numbered_name_leaves_the_list_when_its_service_goes()
    {
        var nodes = new NodeList();
        var first = new IPEndPoint(IPAddress.Loopback, 50001);
        var second = new IPEndPoint(IPAddress.Loopback, 50002);
        nodes.AddSlaveNode("Stage", first);
        nodes.AddSlaveNode("Stage", second);

        nodes.RemoveSlaveNode("Stage", second);

        Assert.Equal(new[] { first }, nodes.SlaveNodeList.Select(node => node.EndPoint));
    }
}
