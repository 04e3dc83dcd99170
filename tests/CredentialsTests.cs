/*
 * Exercises the credential flags and how CredentialsSetRequestVO copies and clears credentials.
 * Flags are found by reflection over property names, so each test covers every flag without naming
 * any.
 */
using System;
using System.Linq;
using System.Reflection;
using Common;
using Xunit;

namespace BusinessObjects.Tests
{
    public class CredentialsTests
    {
        /// <summary>
        /// Returns the values of the public properties whose names start with the prefix, each of
        /// which must be a bool; requiring exactly 11 matches means adding or removing such a
        /// property breaks every test that uses this helper.
        /// </summary>
        private static bool[] Flags(object vo, string prefix)
        {
            PropertyInfo[] flags = vo.GetType().GetProperties().Where(p => p.Name.StartsWith(prefix)).ToArray();
            Assert.Equal(11, flags.Length);
            return flags.Select(p => (bool)p.GetValue(vo)).ToArray();
        }

        private static CredentialsVO Filled()
        {
            // Three string fields get values and all flags are switched on, giving a source in
            // which every part of the copy can be seen.
            CredentialsVO credentials = new CredentialsVO { ID = Guid.NewGuid(), AdminPassword = "admin", SnmpV3UserName = "snmp", SnmpV1GetCommunityName = "public" };
            credentials.SetFlagsOn();
            return credentials;
        }

        [Fact]
        public void CopyCredentialsFromReadsThemAndFlagsEveryUpdate()
        {
            CredentialsSetRequestVO request = new CredentialsSetRequestVO();

            request.CopyCredentialsFrom(Filled());

            Assert.Equal("admin", request.AdminPassword);
            Assert.Equal("snmp", request.SnmpV3UserName);
            Assert.True(request.FlagSnmpV3PrivacyPasswordSet);
            // Every update flag must be true after the copy, not only the flags of fields that
            // held values.
            Assert.All(Flags(request, "UpdateFlag"), Assert.True);
            request.SetAllUpdateFlagsFalse();
            Assert.All(Flags(request, "UpdateFlag"), Assert.False);
        }

        [Fact]
        public void ClearCredentialsOperationEmptiesEverythingAndFlagsEveryUpdate()
        {
            CredentialsSetRequestVO request = new CredentialsSetRequestVO();
            request.CopyCredentialsFrom(Filled());
            // Update flags are cleared first, so the assertions below show that the clear
            // operation sets them itself.
            request.SetAllUpdateFlagsFalse();

            request.SetForClearCredentialsOperation();

            Assert.Equal(string.Empty, request.AdminPassword);
            Assert.Equal(string.Empty, request.SnmpV3UserName);
            Assert.Equal(string.Empty, request.SnmpV1GetCommunityName);
            // The protocol fields go back to NONE and the DES member, while the string fields
            // become empty.
            Assert.Equal(LSSnmpV3AuthenticationProtocolType.NONE, request.SnmpV3AuthenticationProtocol);
            Assert.Equal(LSSnmpV3PrivacyProtocolType.LS_SNMPv3_PRIVACY_PROTOCOL_DES, request.SnmpV3PrivacyProtocol);
            // After the clear every Flag property of the inner CredentialsVO is false, while every
            // update flag on the request is true.
            Assert.All(Flags(request.CredentialsVO, "Flag"), Assert.False);
            Assert.All(Flags(request, "UpdateFlag"), Assert.True);
        }

        [Fact]
        public void CredentialFlagsSwitchTogether()
        {
            CredentialsVO credentials = new CredentialsVO();

            credentials.SetFlagsOn();
            Assert.All(Flags(credentials, "Flag"), Assert.True);
            credentials.SetFlagsOff();
            Assert.All(Flags(credentials, "Flag"), Assert.False);
        }
    }
}
