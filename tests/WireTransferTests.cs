/*
 * Sends whole object graphs through Wire.RoundTrip and checks nested values on the far side.
 * Equality of value objects goes by ID, so besides the XML comparison inside RoundTrip each test
 * asserts members that equality alone would not cover: nested parts of a scheduled task, device
 * connections and credentials, recommendation reasons and their values, a server tree, and roles,
 * preferences and a fault.
 */
using System;
using System.Collections.Generic;
using Common;
using Xunit;

namespace BusinessObjects.Tests
{
    public class WireTransferTests
    {
        [Fact]
        public void ScheduledTaskCrossesWithItsWholeGraph()
        {
            // The two device IDs serve both as filter keys and as dictionary values keyed by
            // address, so both dictionaries must carry them across.
            Guid device1 = Guid.NewGuid(), device2 = Guid.NewGuid();
            ScheduledTaskVO task = new ScheduledTaskVO { ID = Guid.NewGuid(), Name = "nightly" };
            task.ScheduleVO.RepeatCycle = RepeatCycle.Never;
            task.ScheduleVO.StartTime = new DateTime(2026, 12, 24, 2, 0, 0);
            task.QueryFilterDeviceVO.AddDeviceID(device1);
            task.QueryFilterDeviceVO.AddDeviceID(device2);
            task.QueryFilterDeviceVO.SortFilterVOs.Add(new SortFilterVO { TableAndFieldName = "Device.IPAddress" });
            task.DiscoveryVO.StartIPRange = "10.0.0.1";
            task.DiscoveryVO.EndIPRange = "10.0.0.254";
            task.ScheduledReportsVO.EmailAddresses.Add("a@example.com");
            task.ScheduledReportsVO.EmailAddresses.Add("b@example.com");
            task.DevicesRemaining.Add("10.0.0.7", device1);
            task.DevicesRemaining.Add("10.0.0.8", device2);

            ScheduledTaskVO copy = Wire.RoundTrip(task);

            // This only shows the ID survived; the lines below check the nested parts.
            Assert.Equal(task, copy);
            Assert.Equal(RepeatCycle.Never, copy.ScheduleVO.RepeatCycle);
            // Comparing the keys with an array checks order as well as content, so the dictionary
            // must come back with device1 before device2.
            Assert.Equal(new[] { device1, device2 }, copy.QueryFilterDeviceVO.DeviceIDs.Keys);
            // Each key's node must still hold the same Guid, so keys and values arrive together.
            Assert.Equal(device2, copy.QueryFilterDeviceVO.DeviceIDs[device2].Guid);
            Assert.Equal("Device.IPAddress", copy.QueryFilterDeviceVO.SortFilterVOs[0].TableAndFieldName);
            Assert.Equal("10.0.0.254", copy.DiscoveryVO.EndIPRange);
            Assert.Equal(new[] { "a@example.com", "b@example.com" }, copy.ScheduledReportsVO.EmailAddresses);
            Assert.Equal(device2, copy.DevicesRemaining["10.0.0.8"]);
        }

        [Fact]
        public void DeviceCrossesWithConnectionsAndCredentials()
        {
            DeviceVO device = new DeviceVO { ID = Guid.NewGuid() };
            device.ConnectionVOs.Add(new ConnectionVO { ID = Guid.NewGuid(), IPAddress = "10.0.0.5" });
            device.ConnectionVOs.Add(new ConnectionVO { ID = Guid.NewGuid(), IPAddress = "10.0.0.6" });
            device.CredentialsVO.AdminPassword = "secret";

            DeviceVO copy = Wire.RoundTrip(device);

            Assert.Equal(device, copy);
            // List equality compares the connections one by one, which for value objects means by
            // ID, so the second connection's address is checked separately.
            Assert.Equal(device.ConnectionVOs, copy.ConnectionVOs);
            Assert.Equal("10.0.0.6", copy.ConnectionVOs[1].IPAddress);
            Assert.Equal("secret", copy.CredentialsVO.AdminPassword);
        }

        [Fact]
        public void RecommendationCrossesWithReasonsAndTheirValues()
        {
            RecommendationVO recommendation = new RecommendationVO { ID = Guid.NewGuid() };
            ReasonVO withValue = new ReasonVO { ID = Guid.NewGuid() };
            // The reason value is keyed by Unspecified, the only member of ReasonValueName.
            withValue.ReasonValuesVO.Add(ReasonValueName.Unspecified, new ReasonValueVO { ID = Guid.NewGuid() });
            recommendation.ReasonVOs.Add(withValue);
            recommendation.ReasonVOs.Add(new ReasonVO { ID = Guid.NewGuid() });

            RecommendationVO copy = Wire.RoundTrip(recommendation);

            Assert.Equal(recommendation.ReasonVOs, copy.ReasonVOs);
            // ItemId members must come back non-null, including on the second reason, which was
            // given no values.
            Assert.NotNull(copy.AssessmentItemId);
            Assert.NotNull(copy.ReasonVOs[1].PolicyItemId);
            // The LabelValue inside the reason value must arrive with String contents and an
            // Unspecified value type.
            LabelValue label = copy.ReasonVOs[0].ReasonValuesVO[ReasonValueName.Unspecified].LabelValue;
            Assert.Equal(ValueContentsType.String, label.ContentsType);
            Assert.Equal(ValueTypeType.Unspecified, label.ValueType);
        }

        [Fact]
        public void ServerConfigCrossesWithTheServerTree()
        {
            ServerConfigVO config = new ServerConfigVO { ID = Guid.NewGuid(), SmtpServer = "mail" };
            config.ServerVO.ChildrenVO.Add(new ServerVO { ID = Guid.NewGuid(), Name = "child1" });
            config.ServerVO.ChildrenVO.Add(new ServerVO { ID = Guid.NewGuid(), Name = "child2" });

            ServerConfigVO copy = Wire.RoundTrip(config);

            Assert.Equal("mail", copy.SmtpServer);
            // LicenseServerAddress was never set, yet the copy reads localhost, so the value a
            // config holds without being set also survives the trip.
            Assert.Equal("localhost", copy.LicenseServerAddress);
            Assert.Equal("child2", copy.ServerVO.ChildrenVO[1].Name);
        }

        [Fact]
        public void RolesPreferencesAndFaultsCross()
        {
            RolesVO role = new RolesVO { ID = Guid.NewGuid(), Name = "admin" };
            role.RolePermissionSetVO.PermissionVO.Add(new PermissionsVO { ID = Guid.NewGuid() });
            role.RolePermissionSetVO.PermissionVO.Add(new PermissionsVO { ID = Guid.NewGuid() });
            UserPreferencesVO preferences = new UserPreferencesVO { User_Ref = Guid.NewGuid() };
            preferences.Preferences = new List<Preference> { new Preference(), new Preference() };

            // The role's permission lists compare element by element, each by its ID.
            Assert.Equal(role.RolePermissionSetVO.PermissionVO, Wire.RoundTrip(role).RolePermissionSetVO.PermissionVO);
            // Both preferences are left at their defaults, so only the count is checked.
            Assert.Equal(2, Wire.RoundTrip(preferences).Preferences.Count);
            // The fault's text is read back through its lowercase message member.
            Assert.Equal("device 7 is not in group", Wire.RoundTrip(new FaultDeviceNotFoundInGroup("device 7 is not in group")).message);
        }
    }
}
