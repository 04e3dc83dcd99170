/*
 * Fixes the exact text of the log and debug strings, spacing included, so any change of format
 * breaks these assertions.
 */
using System;
using Xunit;

namespace BusinessObjects.Tests
{
    public class LogStringTests
    {
        [Fact]
        public void ConnectionReferenceIsEmptyWithoutAddresses()
        {
            ConnectionReferenceVO reference = new ConnectionReferenceVO();

            // With no addresses IsEmpty is true and the info string is empty rather than labels
            // with blanks; once only the IP is set the labelled form appears with an empty MAC,
            // leaving two spaces at its end.
            Assert.True(reference.IsEmpty());
            Assert.Equal(string.Empty, reference.ConnectionInfoString());
            reference.ConnectionRefIPAddress = "10.0.0.5";
            Assert.False(reference.IsEmpty());
            Assert.Equal(" Ip: 10.0.0.5  Mac:  ", reference.ConnectionInfoString());
        }

        [Fact]
        public void DeviceReferenceAddressesWriteThroughToItsConnection()
        {
            // Address values set on DeviceReferenceVO must land in its ConnectionRefVO, and its
            // own info string uses the same Ip and Mac format.
            DeviceReferenceVO device = new DeviceReferenceVO { IpAddress = "10.0.0.5", MacAddress = "00-11", HostName = "printer", Port = 9100 };

            Assert.Equal("10.0.0.5", device.ConnectionRefVO.ConnectionRefIPAddress);
            Assert.Equal("00-11", device.ConnectionRefVO.ConnectionRefMacAddress);
            Assert.Equal("printer", device.ConnectionRefVO.ConnectionRefHostName);
            Assert.Equal(9100, device.ConnectionRefVO.ConnectionRefPort);
            Assert.Equal(" Ip: 10.0.0.5  Mac: 00-11 ", device.ConnectionInfoString());
        }

        [Fact]
        public void DebugStringsNameWhatTheyDescribe()
        {
            DeviceVO device = new DeviceVO();
            device.ConnectionVOs.Add(new ConnectionVO { IPAddress = "10.0.0.5", MacAddress = "00-11" });
            device.ConnectionVOs.Add(new ConnectionVO { IPAddress = "10.0.0.6", MacAddress = "00-22" });
            RecommendationVO recommendation = new RecommendationVO();
            recommendation.DeviceRefVO.IpAddress = "10.0.0.5";
            recommendation.PolicyRefVO.PolicyName = "baseline";
            PolicyVO policy = new PolicyVO();
            policy.PolicyMetaDataVO.Name = "baseline";

            // A device writes one labelled segment per connection in list order, each followed by
            // a bar separator, so two connections give two segments and a trailing separator.
            Assert.Equal(" Ip: 10.0.0.5  Mac: 00-11  |  Ip: 10.0.0.6  Mac: 00-22  | ", device.ConnectionInfoString());
            // Both debug strings of a recommendation end with the device IP and policy name read
            // through its reference objects; the long form also holds the state, which is Open on
            // a new recommendation.
            Assert.EndsWith(" Device: 10.0.0.5 Policy: baseline", recommendation.DebugString());
            Assert.Contains(" RecState: Open", recommendation.DebugString());
            Assert.EndsWith(" Device: 10.0.0.5 Policy: baseline", recommendation.DebugShortString());
            // The seven constructor arguments must appear in order under their labels; distinct
            // values 1 to 7 catch any swapped pair.
            Assert.Equal(" ScoreReportVO  #RecHigh: 1 #RecMed: 2 #RecLow: 3 #RecPass: 4 #PLHighWithPass: 5 #PLMedWithPass: 6 #PLLowWithPass: 7",
                new ScoreReportVO(1, 2, 3, 4, 5, 6, 7).DebugString());
            Assert.Equal(" processed devices: 5  new: 4  added: 3  # licensed: 2  not licensed: 1",
                new DeviceImportResultsVO { ProcessedDevicesCount = 5, NewDevicesCount = 4, AddedDevicesCount = 3, DevicesLicensedCount = 2, DevicesNotLicensedCount = 1 }.DebugInfo());
            // ToString of a policy gives its metadata name.
            Assert.Equal("baseline", policy.ToString());
        }
    }
}
