/*
 * Tests the device ID set of QueryFilterDeviceVO and the two checks LSGroupVO makes from its
 * filter and its group type.
 */
using System;
using Common;
using Xunit;

namespace BusinessObjects.Tests
{
    public class DeviceFilterTests
    {
        [Fact]
        public void DeviceIdsAreASet()
        {
            Guid id = Guid.NewGuid();
            QueryFilterDeviceVO filter = new QueryFilterDeviceVO();

            filter.AddDeviceID(id);
            DBNodeIdenityVO node = filter.DeviceIDs[id];
            // A second add of the same ID and the removal of an unknown ID both change nothing:
            // one entry remains, and it is still the node object the first add created.
            filter.AddDeviceID(id);
            filter.RemoveDeviceID(Guid.NewGuid());

            Assert.Same(node, Assert.Single(filter.DeviceIDs).Value);
            Assert.Equal(id, node.Guid);
            filter.RemoveDeviceID(id);
            Assert.Empty(filter.DeviceIDs);
            filter.AddDeviceID(id);
            filter.ClearDeviceIDs();
            Assert.Empty(filter.DeviceIDs);
        }

        [Fact]
        public void GroupKnowsItsDevicesAndWhetherItIsARoot()
        {
            LSGroupVO group = new LSGroupVO();

            Assert.False(group.HasDevices());
            group.FilterVO.AddDeviceID(Guid.NewGuid());
            Assert.True(group.HasDevices());

            // A new group keeps GroupType Unspecified, so it is not a root; AllGroups and
            // Telemetry are.
            Assert.False(group.IsRootGroup());
            Assert.True(new LSGroupVO { GroupType = GroupType.AllGroups }.IsRootGroup());
            Assert.True(new LSGroupVO { GroupType = GroupType.Telemetry }.IsRootGroup());
        }
    }
}
