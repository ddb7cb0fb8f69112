/*
 * Exercises ActivationLicenseProvider on a machine that holds no licence. Validation is refused
 * and the shared licence state turns Invalid, the machine fingerprint keeps its format for any set
 * of working sources, licence bytes are split and signature-checked, and a heartbeat session times
 * out when its server never answers. Two tests first set the state from
 * LicenseManager.GetLicenseState to Valid, so any change they see afterwards comes from the call
 * under test.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Licensing;
using Xunit;
using Provider = Licensing.ActivationLicenseProvider;

namespace App.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// The attribute makes LicenseManager.Validate ask ActivationLicenseProvider for this
        /// class's licence.
        /// </summary>
        [LicenseProvider(typeof(ActivationLicenseProvider))]
        private class Licensed
        {
        }

        // A signed licence as TryParseLicense splits it: header (signature) length, header, payload.
        private static byte[] Framed(string content)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // BinaryWriter writes the header length as a four-byte little-endian int, then four
            // zero bytes as the header, then the payload as UTF-16.
            writer.Write(4);
            writer.Write(new byte[4]);
            writer.Write(Encoding.Unicode.GetBytes(content));
            return stream.ToArray();
        }

        [Fact]
        public void GetLicenseRefusesAMachineWithoutLicenceAndRecordsIt()
        {
            Provider.LicenseState state = Provider.LicenseManager.GetLicenseState();
            state.SetStatus(Provider.LicenseStatus.Valid);
            Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Licensed)));
            Assert.Equal(Provider.LicenseStatus.Invalid, state.GetStatus());
            // With allowExceptions false the provider is expected to return null instead of
            // throwing.
            Assert.Null(new ActivationLicenseProvider().GetLicense(null, typeof(Licensed), null, false));
        }

        [Fact]
        public void ComposeFingerprintGivesSixGroupsWhicheverSourcesAreOff()
        {
            // Each source is probed once; bit i of present is set when source i returns without
            // throwing, so combinations that need a source this machine lacks are skipped below.
            Func<string>[] sources = { Provider.GetIpAddress, Provider.GetMacAddress, Provider.GetMotherboardId, Provider.GetProcessorId, Provider.GetDeviceId, Provider.GetUserIdentity };
            int present = 0;
            for (int i = 0; i < sources.Length; i++)
            {
                try { sources[i](); present |= 1 << i; } catch { }
            }
            for (int on = 0; on < 64; on++)
            {
                if ((on & ~present) == 0)
                {
                    // Bit i of on switches source i, e.g. on = 5 enables the IP address and the
                    // motherboard id; the key must still be six groups of four upper-case hex
                    // digits.
                    string key = Provider.ComposeFingerprint((on & 1) != 0, (on & 2) != 0, (on & 4) != 0, (on & 8) != 0, (on & 16) != 0, (on & 32) != 0, false);
                    Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){5}$", key);
                }
            }
        }

        [Fact]
        public void TryParseLicenseRejectsDataThatIsNotALicence()
        {
            Provider.LicenseConfig config = new Provider.LicenseConfig();
            Assert.False(config.TryParseLicense(new byte[0]));
            // A header length of 200 with only two bytes after it cannot be split.
            Assert.False(config.TryParseLicense(new byte[] { 200, 0, 0, 0, 1, 2 }));
            Assert.False(config.TryParseLicense(Framed("Name|value|Other|x")));
            // Two table strings joined by a bar parse, but four zero bytes are no valid signature,
            // so VerifySignature fails.
            byte[] licence = Framed(StringTable.AesProvider.GetString(456756) + "|" + StringTable.AesProvider.GetString(614));
            Assert.True(config.TryParseLicense(licence));
            Assert.False(Provider.LicenseConfig.VerifySignature(licence));
        }

        [Fact]
        public void HeartbeatTimesOutAfterItsMaximumAgeWhenTheServerDoesNotAnswer()
        {
            // Port 0 lets the system pick a free port; stopping the listener leaves nothing
            // answering there.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Provider.LicenseState state = Provider.LicenseManager.GetLicenseState();
            state.SetStatus(Provider.LicenseStatus.Valid);
            Provider.LicenseCheckSession session = new Provider.LicenseCheckSession(1, new byte[4], Guid.NewGuid(), 1, "http://127.0.0.1:" + port + "/", 1, new Provider.LicenseConfig());
            // The first check, made at once, must leave the state Valid; the second, after 1.1
            // seconds without an answer, is expected to set SessionTimeout.
            session.CheckLicenseExpiry(null);
            Assert.Equal(Provider.LicenseStatus.Valid, state.GetStatus());
            Thread.Sleep(1100);
            session.CheckLicenseExpiry(null);
            Assert.Equal(Provider.LicenseStatus.SessionTimeout, state.GetStatus());
        }
    }
}
