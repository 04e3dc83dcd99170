/*
 * Pins down equality of value objects: by ID and exact runtime type, ignoring other fields, while
 * PolicyVO equality turns on its metadata ID and its XML.
 */
using System;
using Xunit;

namespace BusinessObjects.Tests
{
    public class IdentityTests
    {
        [Fact]
        public void EqualityIsByIdAndExactType()
        {
            Guid id = Guid.NewGuid();
            DeviceVO device = new DeviceVO { ID = id, Name = "printer 1" };
            DeviceVO sameId = new DeviceVO { ID = id, Name = "printer 2" };
            QueryFilterDeviceVO deviceFilter = new QueryFilterDeviceVO { ID = id };

            // Same ID with different names gives equal objects with equal hash codes, so Name
            // plays no part in either.
            Assert.Equal(device, sameId);
            Assert.Equal(device.GetHashCode(), sameId.GetHashCode());
            Assert.NotEqual(device, new DeviceVO { ID = Guid.NewGuid() });
            Assert.False(device.Equals(null));
            Assert.Equal(deviceFilter, new QueryFilterDeviceVO { ID = id });
            Assert.Equal(deviceFilter.GetHashCode(), new QueryFilterDeviceVO { ID = id }.GetHashCode());
            // A device filter and a policy filter with one ID are unequal in both directions, so
            // the type test has to hold whichever side Equals is called on.
            Assert.False(deviceFilter.Equals(new QueryFilterPolicyVO { ID = id }));
            Assert.False(new QueryFilterPolicyVO { ID = id }.Equals(deviceFilter));
        }

        [Fact]
        public void PolicyIsEqualOnlyWhenMetaDataIdAndXmlMatch()
        {
            PolicyVO policy = new PolicyVO { PolicyXML = "<policy/>" };
            policy.PolicyMetaDataVO.ID = Guid.NewGuid();
            PolicyVO copy = new PolicyVO(policy);
            // Each variant starts as a copy and changes one input, so each NotEqual isolates the
            // XML or the metadata ID.
            PolicyVO otherXml = new PolicyVO(policy) { PolicyXML = "<other/>" };
            PolicyVO otherId = new PolicyVO(policy);
            otherId.PolicyMetaDataVO.ID = Guid.NewGuid();

            Assert.Equal(policy, copy);
            Assert.Equal(policy.GetHashCode(), copy.GetHashCode());
            Assert.NotEqual(policy, otherXml);
            Assert.NotEqual(policy, otherId);
        }
    }
}
