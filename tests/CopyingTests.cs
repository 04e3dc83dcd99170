/*
 * Checks that copy constructors and CopyFromVO give copies that own their collections, so changing
 * the source afterwards leaves the copy as it was. Each test fills a source, copies it, then
 * mutates one side and asserts on the other. Two narrower rules are pinned down as well:
 * CopyFromVO takes DBVersion only when its second argument is true, and copies of permission sets
 * keep the State they were given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using Xunit;

namespace BusinessObjects.Tests
{
    public class CopyingTests
    {
        [Fact]
        public void QueryFilterCopiesOwnTheirLists()
        {
            // The source holds exactly one entry in each of its four collections, so Assert.Single
            // on the copy after the source is cleared shows that each list was copied and not
            // shared.
            QueryFilterDeviceVO source = new QueryFilterDeviceVO { ID = Guid.NewGuid() };
            source.AddDeviceID(Guid.NewGuid());
            source.TaskIDs.Add(Guid.NewGuid());
            source.PolicyIDs.Add(Guid.NewGuid());
            source.SortFilterVOs.Add(new SortFilterVO());

            QueryFilterDeviceVO copy = new QueryFilterDeviceVO(source);
            // The target starts with a device ID of its own; the key comparison at the end shows
            // CopyFromVO left it with only the source's single ID, so the earlier entry did not
            // survive, even though the target is a QueryFilterVO and the source a
            // QueryFilterDeviceVO.
            QueryFilterVO target = new QueryFilterVO();
            target.AddDeviceID(Guid.NewGuid());
            target.CopyFromVO(source);
            // Clearing comes only after both copies exist, so any list shared by reference would
            // show up empty in the assertions below.
            source.ClearDeviceIDs();
            source.TaskIDs.Clear();
            source.PolicyIDs.Clear();
            source.SortFilterVOs.Clear();

            Assert.Single(copy.DeviceIDs);
            Assert.Single(copy.TaskIDs);
            Assert.Single(copy.PolicyIDs);
            Assert.Single(copy.SortFilterVOs);
            Assert.Equal(copy.DeviceIDs.Keys, target.DeviceIDs.Keys);
        }

        [Fact]
        public void ContainerCopiesOwnTheirLists()
        {
            // Five container types are filled with one entry each and copied, then the sources are
            // cleared, so each Assert.Single checks one copy constructor.
            ScheduledTaskVO task = new ScheduledTaskVO();
            task.RecommendationIDs.Add(Guid.NewGuid());
            task.DevicesRemaining.Add("10.0.0.7", Guid.NewGuid());
            DeviceVO device = new DeviceVO();
            device.ConnectionVOs.Add(new ConnectionVO());
            ServerVO server = new ServerVO();
            server.ChildrenVO.Add(new ServerVO());
            RecommendationVO recommendation = new RecommendationVO();
            recommendation.ReasonVOs.Add(new ReasonVO { ID = Guid.NewGuid() });
            ScheduledReportsVO report = new ScheduledReportsVO();
            report.EmailAddresses.Add("a@example.com");

            ScheduledTaskVO taskCopy = new ScheduledTaskVO(task);
            DeviceVO deviceCopy = new DeviceVO(device);
            ServerVO serverCopy = new ServerVO(server);
            RecommendationVO recommendationCopy = new RecommendationVO(recommendation);
            ScheduledReportsVO reportCopy = new ScheduledReportsVO(report);
            // Here the copy is changed instead of the source, which checks the other direction:
            // the source report must still hold only its own address.
            reportCopy.EmailAddresses.Add("b@example.com");
            task.RecommendationIDs.Clear();
            task.DevicesRemaining.Clear();
            device.ConnectionVOs.Clear();
            server.ChildrenVO.Clear();

            Assert.Single(taskCopy.RecommendationIDs);
            Assert.Single(taskCopy.DevicesRemaining);
            Assert.Single(deviceCopy.ConnectionVOs);
            Assert.Single(serverCopy.ChildrenVO);
            Assert.Equal(new[] { "a@example.com" }, report.EmailAddresses);
            Assert.Equal(new[] { "a@example.com", "b@example.com" }, reportCopy.EmailAddresses);
            // Reasons are copied one level deeper: the list and its first element are new objects,
            // yet the element keeps the same ID, so the reasons are cloned and not shared.
            Assert.NotSame(recommendation.ReasonVOs, recommendationCopy.ReasonVOs);
            Assert.NotSame(recommendation.ReasonVOs[0], recommendationCopy.ReasonVOs[0]);
            Assert.Equal(recommendation.ReasonVOs[0].ID, recommendationCopy.ReasonVOs[0].ID);
        }

        [Fact]
        public void CopyFromVOTakesTheVersionOnlyWhenAsked()
        {
            // Sources carry DBVersion 7 and targets start at 3, so each assertion can tell which
            // value won; with false the target keeps 3 while the other fields, such as the address
            // and the name, still arrive, and with true it reads 7.
            ConnectionVO connection = new ConnectionVO { ID = Guid.NewGuid(), DBVersion = 7, IPAddress = "10.0.0.5" };
            PolicyMetaDataVO metaData = new PolicyMetaDataVO { ID = Guid.NewGuid(), DBVersion = 7, Name = "baseline" };
            ConnectionVO connectionKept = new ConnectionVO { DBVersion = 3 };
            PolicyMetaDataVO metaDataKept = new PolicyMetaDataVO { DBVersion = 3 };
            ConnectionVO connectionTaken = new ConnectionVO { DBVersion = 3 };
            PolicyMetaDataVO metaDataTaken = new PolicyMetaDataVO { DBVersion = 3 };

            connectionKept.CopyFromVO(connection, false);
            metaDataKept.CopyFromVO(metaData, false);
            connectionTaken.CopyFromVO(connection, true);
            metaDataTaken.CopyFromVO(metaData, true);

            Assert.Equal(3, connectionKept.DBVersion);
            Assert.Equal(3, metaDataKept.DBVersion);
            Assert.Equal("10.0.0.5", connectionKept.IPAddress);
            Assert.Equal("baseline", metaDataKept.Name);
            Assert.Equal(7, connectionTaken.DBVersion);
            Assert.Equal(7, metaDataTaken.DBVersion);
        }

        [Fact]
        public void PermissionSetCopiesKeepTheirState()
        {
            // Both states differ from Active, the enum's first member, so a copy that dropped
            // State back to its default would fail.
            PermissionSetVO permissionSet = new PermissionSetVO { State = Common.State.PENDING_ADD };
            PermissionsSetVO permissionsSet = new PermissionsSetVO { State = Common.State.Blank };

            Assert.Equal(Common.State.PENDING_ADD, new PermissionSetVO(permissionSet).State);
            Assert.Equal(Common.State.Blank, new PermissionsSetVO(permissionsSet).State);
        }

        [Fact]
        public void UserPreferencesCopyOfNoPreferencesIsEmpty()
        {
            // Assert.Empty fails on null as well, so copying a fresh UserPreferencesVO must give
            // an empty, non-null Preferences list.
            Assert.Empty(new UserPreferencesVO(new UserPreferencesVO()).Preferences);
        }

        [Fact]
        public void RoleCopyOwnsItsAllowedUsers()
        {
            RoleVO role = new RoleVO();
            // GetUninitializedObject makes SecurityIdentifier instances without running a
            // constructor, so no real SID value is needed; the copy is checked only for reference
            // identity, never for content.
            role.AllowedUsers.Add((SecurityIdentifier)RuntimeHelpers.GetUninitializedObject(typeof(SecurityIdentifier)));
            role.AllowedUsers.Add((SecurityIdentifier)RuntimeHelpers.GetUninitializedObject(typeof(SecurityIdentifier)));

            RoleVO copy = new RoleVO(role);
            // A snapshot is taken before the source is cleared so Assert.Same can show the copy
            // holds the same SecurityIdentifier objects in the same order: the list is new, its
            // elements are shared.
            List<SecurityIdentifier> users = new List<SecurityIdentifier>(role.AllowedUsers);
            role.AllowedUsers.Clear();

            Assert.Equal(2, copy.AllowedUsers.Count);
            Assert.Same(users[0], copy.AllowedUsers[0]);
            Assert.Same(users[1], copy.AllowedUsers[1]);
        }
    }
}
