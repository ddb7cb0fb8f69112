using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Licensing
{
    [DesignTimeVisible(false)]
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal partial class LicenseConfig
        {
            internal bool AutoRenew { get; set; }
            internal bool EnableLogging { get; set; }
            internal string LogFolder { get; set; }
            internal string ConfigFolder { get; set; }
            internal bool ShowTrayIcon { get; set; }
            internal bool ShowSplash { get; set; }
            internal bool AllowOffline { get; set; }
            internal bool CheckOnStartup { get; set; }
            internal bool MinimizeToTray { get; set; }
            internal bool UseProxy { get; set; }
            internal bool ValidateSignature { get; set; }
            internal bool ReportErrors { get; set; }
            internal bool AllowTrial { get; set; }
            internal bool RequireActivation { get; set; }
            internal bool UseCache { get; set; }
            internal string CacheFolder { get; set; }
            internal bool StrictMode { get; set; }
            internal bool SendUsageStats { get; set; }
            internal bool OptionalFlagA { get; set; }
            internal bool OptionalFlagB { get; set; }
            internal string ServerEndpoint { get; set; }
            internal bool UseSecureChannel { get; set; }
            internal int WarningDays { get; set; }
            internal string DefaultSection { get; set; }
            internal int OptionalNumber { get; set; }
            internal int RetryDelaySeconds { get; set; }
            internal bool IsDebugMode { get; set; }
            internal bool IsTestMode { get; set; }
            internal int TrialLengthDays { get; set; }
            internal bool ForceRefresh { get; set; }
            internal DateTime NextCheckDate { get; set; }
            internal bool CanRunOffline { get; set; }
            internal int PollIntervalMinutes { get; set; }
            internal bool IsEnabled { get; set; }
            internal int ConnectTimeoutSeconds { get; set; }
            internal bool IsVerified { get; set; }
            internal int SessionLengthMinutes { get; set; }
            internal bool UseFallbackHost { get; set; }
            internal int ProtocolVersion { get; set; }
            internal bool AllowDowngrade { get; set; }
            internal bool AllowRemoteReset { get; set; }
            internal bool LogVerbose { get; set; }
            internal bool TrackHardware { get; set; }
            internal bool SupportOffline { get; set; }
            internal bool AcceptLegacyKeys { get; set; }
            internal bool UseHardwareBinding { get; set; }
            internal bool AllowMultiMachine { get; set; }
            internal bool ShowExpiryWarning { get; set; }
            internal bool EnableAutoUpdate { get; set; }
            internal bool ShowAboutDialog { get; set; }
            internal bool AllowExport { get; set; }
            internal bool AllowImport { get; set; }
            internal bool NotifyByEmail { get; set; }
            internal bool RequireSignedPayload { get; set; }
            internal bool NotifyOnExpiry { get; set; }
            internal bool ShowTrialBanner { get; set; }
            internal string ServerHost { get; set; }
            internal string ApiPath { get; set; }
            internal string ProductName { get; set; }
            internal string VendorName { get; set; }
            internal string OptionalText { get; set; }
            internal string SupportUrl { get; set; }
            internal string DeactivationPath { get; set; }
            internal string ValidationPath { get; set; }
            internal string HeartbeatPath { get; set; }
            internal string LicenseFilePath { get; set; }
            internal string ActivationPath { get; set; }
            internal bool IsInitialized { get; set; }
            internal int RenewalWindowDays { get; set; }
            internal string ActivationCode { get; set; }
            internal string FallbackHost { get; set; }
            internal List<string> TrustedHosts { get; } = new List<string>();
            internal Dictionary<string, string> PropertyBag { get; } = new Dictionary<string, string>();

            internal bool TryParseLicense(byte[] data)
            {
                try
                {
                    MemoryStream memoryStream = new MemoryStream(data);
                    BinaryReader binaryReader = new BinaryReader(memoryStream);
                    memoryStream.Position = 0L;
                    byte[] header = binaryReader.ReadBytes(binaryReader.ReadInt32());
                    byte[] payload = binaryReader.ReadBytes((int)(memoryStream.Length - 4L - header.Length));
                    binaryReader.Close();
                    string content = Encoding.Unicode.GetString(payload, 0, payload.Length);
                    TrustedHosts.Clear();
                    PropertyBag.Clear();
                    string[] parts = content.Split('|');

					bool hasLicense = false;
					for (int i = 0; i < parts.Length / 2; i++)
					{
						string key;
						if ((key = parts[i * 2]) == null)
						{
							continue;
						}
						if (KeyMap.Indexes == null)
						{
							Dictionary<string, int> dictionary = new Dictionary<string, int>(72);
							dictionary.Add(StringTable.AesProvider.GetString(456756), 0);
							dictionary.Add(StringTable.AesProvider.GetString(456800), 1);
							dictionary.Add(StringTable.AesProvider.GetString(456834), 2);
							dictionary.Add(StringTable.AesProvider.GetString(456876), 3);
							dictionary.Add(StringTable.AesProvider.GetString(456904), 4);
							dictionary.Add(StringTable.AesProvider.GetString(456924), 5);
							dictionary.Add(StringTable.AesProvider.GetString(456946), 6);
							dictionary.Add(StringTable.AesProvider.GetString(456968), 7);
							dictionary.Add(StringTable.AesProvider.GetString(456994), 8);
							dictionary.Add(StringTable.AesProvider.GetString(457022), 9);
							dictionary.Add(StringTable.AesProvider.GetString(457032), 10);
							dictionary.Add(StringTable.AesProvider.GetString(457042), 11);
							dictionary.Add(StringTable.AesProvider.GetString(457054), 12);
							dictionary.Add(StringTable.AesProvider.GetString(457062), 13);
							dictionary.Add(StringTable.AesProvider.GetString(457086), 14);
							dictionary.Add(StringTable.AesProvider.GetString(457112), 15);
							dictionary.Add(StringTable.AesProvider.GetString(457138), 16);
							dictionary.Add(StringTable.AesProvider.GetString(457148), 17);
							dictionary.Add(StringTable.AesProvider.GetString(457170), 18);
							dictionary.Add(StringTable.AesProvider.GetString(457198), 19);
							dictionary.Add(StringTable.AesProvider.GetString(457218), 20);
							dictionary.Add(StringTable.AesProvider.GetString(457248), 21);
							dictionary.Add(StringTable.AesProvider.GetString(457282), 22);
							dictionary.Add(StringTable.AesProvider.GetString(457316), 23);
							dictionary.Add(StringTable.AesProvider.GetString(457340), 24);
							dictionary.Add(StringTable.AesProvider.GetString(457384), 25);
							dictionary.Add(StringTable.AesProvider.GetString(457416), 26);
							dictionary.Add(StringTable.AesProvider.GetString(457454), 27);
							dictionary.Add(StringTable.AesProvider.GetString(457486), 28);
							dictionary.Add(StringTable.AesProvider.GetString(457530), 29);
							dictionary.Add(StringTable.AesProvider.GetString(457562), 30);
							dictionary.Add(StringTable.AesProvider.GetString(457606), 31);
							dictionary.Add(StringTable.AesProvider.GetString(457630), 32);
							dictionary.Add(StringTable.AesProvider.GetString(457666), 33);
							dictionary.Add(StringTable.AesProvider.GetString(457684), 34);
							dictionary.Add(StringTable.AesProvider.GetString(457714), 35);
							dictionary.Add(StringTable.AesProvider.GetString(457738), 36);
							dictionary.Add(StringTable.AesProvider.GetString(457774), 37);
							dictionary.Add(StringTable.AesProvider.GetString(457796), 38);
							dictionary.Add(StringTable.AesProvider.GetString(457830), 39);
							dictionary.Add(StringTable.AesProvider.GetString(457846), 40);
							dictionary.Add(StringTable.AesProvider.GetString(457894), 41);
							dictionary.Add(StringTable.AesProvider.GetString(457948), 42);
							dictionary.Add(StringTable.AesProvider.GetString(457974), 43);
							dictionary.Add(StringTable.AesProvider.GetString(458008), 44);
							dictionary.Add(StringTable.AesProvider.GetString(458056), 45);
							dictionary.Add(StringTable.AesProvider.GetString(458082), 46);
							dictionary.Add(StringTable.AesProvider.GetString(458108), 47);
							dictionary.Add(StringTable.AesProvider.GetString(458146), 48);
							dictionary.Add(StringTable.AesProvider.GetString(458192), 49);
							dictionary.Add(StringTable.AesProvider.GetString(458228), 50);
							dictionary.Add(StringTable.AesProvider.GetString(458258), 51);
							dictionary.Add(StringTable.AesProvider.GetString(458282), 52);
							dictionary.Add(StringTable.AesProvider.GetString(458322), 53);
							dictionary.Add(StringTable.AesProvider.GetString(458362), 54);
							dictionary.Add(StringTable.AesProvider.GetString(458406), 55);
							dictionary.Add(StringTable.AesProvider.GetString(458438), 56);
							dictionary.Add(StringTable.AesProvider.GetString(458476), 57);
							dictionary.Add(StringTable.AesProvider.GetString(458514), 58);
							dictionary.Add(StringTable.AesProvider.GetString(458564), 59);
							dictionary.Add(StringTable.AesProvider.GetString(458622), 60);
							dictionary.Add(StringTable.AesProvider.GetString(458670), 61);
							dictionary.Add(StringTable.AesProvider.GetString(458712), 62);
							dictionary.Add(StringTable.AesProvider.GetString(458748), 63);
							dictionary.Add(StringTable.AesProvider.GetString(458800), 64);
							dictionary.Add(StringTable.AesProvider.GetString(458856), 65);
							dictionary.Add(StringTable.AesProvider.GetString(458908), 66);
							dictionary.Add(StringTable.AesProvider.GetString(458952), 67);
							dictionary.Add(StringTable.AesProvider.GetString(458982), 68);
							dictionary.Add(StringTable.AesProvider.GetString(459026), 69);
							dictionary.Add(StringTable.AesProvider.GetString(459070), 70);
							dictionary.Add(StringTable.AesProvider.GetString(459096), 71);
							KeyMap.Indexes = dictionary;
						}
						if (KeyMap.Indexes.TryGetValue(key, out int value))
						{
							string bagText;
							string[] pairs;
							switch (value)
							{
							case 0:
								AutoRenew = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 1:
								EnableLogging = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 2:
								LogFolder = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 3:
								ConfigFolder = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 4:
								ShowTrayIcon = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 5:
								ShowSplash = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 6:
								AllowOffline = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 7:
								CheckOnStartup = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 8:
								MinimizeToTray = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 9:
								UseProxy = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 10:
								ValidateSignature = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 11:
								ReportErrors = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 12:
								AllowTrial = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 13:
								RequireActivation = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 14:
								UseCache = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 15:
								CacheFolder = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 16:
								StrictMode = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 17:
								SendUsageStats = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 18:
								OptionalFlagA = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 19:
								OptionalFlagB = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 20:
								ServerEndpoint = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 21:
								UseSecureChannel = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 22:
								WarningDays = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 23:
								DefaultSection = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 24:
								OptionalNumber = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 25:
								RetryDelaySeconds = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 26:
								IsDebugMode = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 27:
								IsTestMode = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 28:
								TrialLengthDays = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 29:
								ForceRefresh = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 30:
								NextCheckDate = ParseDateStamp(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 31:
								CanRunOffline = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 32:
								PollIntervalMinutes = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 33:
								IsEnabled = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 34:
								ConnectTimeoutSeconds = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 35:
								IsVerified = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 36:
								SessionLengthMinutes = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 37:
								UseFallbackHost = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 38:
								ProtocolVersion = ParseInt(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 39:
								AllowDowngrade = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 40:
								AllowRemoteReset = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 41:
								LogVerbose = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 42:
								TrackHardware = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 43:
								SupportOffline = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 44:
								AcceptLegacyKeys = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 45:
								UseHardwareBinding = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 46:
								AllowMultiMachine = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 47:
								ShowExpiryWarning = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								hasLicense = true;
								break;
							case 48:
								EnableAutoUpdate = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 49:
								ShowAboutDialog = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 50:
								AllowExport = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 51:
								AllowImport = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 52:
								NotifyByEmail = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 53:
								RequireSignedPayload = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 54:
								NotifyOnExpiry = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 55:
								ShowTrialBanner = ParseBoolFlag(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 56:
								ServerHost = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 57:
								ApiPath = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 58:
								ProductName = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 59:
								VendorName = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 60:
								OptionalText = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 61:
								SupportUrl = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 62:
								DeactivationPath = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 63:
								ValidationPath = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 64:
								HeartbeatPath = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 65:
								LicenseFilePath = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 66:
								ActivationPath = DecodeBase64Text(parts[i * 2 + 1]);
								break;
							case 67:
								IsInitialized = ParseBoolFlag(parts[i * 2 + 1]);
								break;
							case 68:
								RenewalWindowDays = ParseInt(parts[i * 2 + 1]);
								break;
							case 69:
								ActivationCode = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 70:
								FallbackHost = DecodeBase64Text(parts[i * 2 + 1]);
								hasLicense = true;
								break;
							case 71:
								hasLicense = true;
								bagText = DecodeBase64Text(parts[i * 2 + 1]);
								pairs = bagText.Split('|');
								for (int j = 0; j < pairs.Length / 2; j++)
								{
									PropertyBag.Add(pairs[j * 2].Replace(StringTable.AesProvider.GetString(459126), StringTable.AesProvider.GetString(454138)), pairs[j * 2 + 1].Replace(StringTable.AesProvider.GetString(459126), StringTable.AesProvider.GetString(454138)));
								}
								break;
							}
						}
					}
					if (!hasLicense)
					{
						return false;
					}
					if (IsTestMode || ForceRefresh || CanRunOffline || IsEnabled || IsVerified || UseFallbackHost)
					{
						AllowDowngrade = false;
					}
					if (ShowTrayIcon)
					{
						LogFolder = ConfigFolder;
					}
                }
                catch
                {
                    return false;
                }
                return true;
            }
            internal bool ParseBoolFlag(string value)
            {
                if (value == StringTable.AesProvider.GetString(614))
                {
                    return true;
                }
                return false;
            }
            internal int ParseInt(string value)
            {
                return Convert.ToInt32(value);
            }
            internal string DecodeBase64Text(string value)
            {
                if (value.Length != 0)
                {
                    byte[] bytes = Convert.FromBase64String(value);
                    return Encoding.Unicode.GetString(bytes, 0, bytes.Length).Trim();
                }
                return "";
            }
            internal DateTime ParseDateStamp(string value)
            {
                string year = value.Substring(0, 4);
                string month = value.Substring(4, 2);
                string day = value.Substring(6, 2);
                string hour = StringTable.AesProvider.GetString(86598);
                string minute = StringTable.AesProvider.GetString(614);
                if (value.Length > 8)
                {
                    hour = value.Substring(8, 2);
                    minute = value.Substring(10, 2);
                }
                if (value.EndsWith(StringTable.AesProvider.GetString(454128)))
                {
                    return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), 0, DateTimeKind.Utc).ToLocalTime();
                }
                return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), 0);
            }
            internal static bool AlwaysTrue()
            {
                return true;
            }
            internal static bool AlwaysFalse()
            {
                return false;
            }
            // The vendor's public key is not in the first commit: without it no signature verifies.
            private const string VendorPublicKey = null;
            internal static bool VerifySignature(byte[] signedData)
            {
                try
                {
                    BinaryReader binaryReader = new BinaryReader(new MemoryStream(signedData));
                    byte[] signature = binaryReader.ReadBytes(binaryReader.ReadInt32());
                    byte[] payload = binaryReader.ReadBytes(signedData.Length - 4 - signature.Length);
                    binaryReader.Close();
                    return CreateRsaFromXml(VendorPublicKey, 2048).VerifyData(payload, "SHA1", signature);
                }
                catch
                {
                    return false;
                }
            }
        }
        internal static class KeyMap
        {
            internal static Dictionary<string, int> Indexes;
        }
        internal delegate void ActivateCompletedHandler(object sender, ActivateCompletedEventArgs e);
        internal class ActivationClient
        {
            private object protocolProxy;
            public ActivationClient(string url)
            {
                protocolProxy = new ActivationServiceProxy(url);
            }
            public byte[] Activate(byte[] license)
            {
                return ((ActivationServiceProxy)protocolProxy).Activate(license);
            }
        }
        [DebuggerStepThrough]
        [WebServiceBinding(Name = "ActivationServiceSoap", Namespace = "http://tempuri.org/")]
        [DesignerCategory("code")]
        [GeneratedCode("wsdl", "2.0.50727.42")]
        internal partial class ActivationServiceProxy : SoapHttpClientProtocol
        {
			private SendOrPostCallback activateCompletedCallback;

			private ActivateCompletedHandler activateCompletedHandler;

			public ActivationServiceProxy(string url)
            {
                this.Url = url;
            }

            public event ActivateCompletedHandler ActivateCompleted
            {
                add
                {
                    ActivateCompletedHandler current = this.activateCompletedHandler;
                    ActivateCompletedHandler previous;
                    do
                    {
                        previous = current;
                        ActivateCompletedHandler combined = (ActivateCompletedHandler)Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange(ref this.activateCompletedHandler, combined, previous);
                    }
                    while ((object)current != previous);
                }
                remove
                {
                    ActivateCompletedHandler current = this.activateCompletedHandler;
                    ActivateCompletedHandler previous;
                    do
                    {
                        previous = current;
                        ActivateCompletedHandler reduced = (ActivateCompletedHandler)Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange(ref this.activateCompletedHandler, reduced, previous);
                    }
                    while ((object)current != previous);
                }
            }

			[SoapDocumentMethod("http://tempuri.org/Activate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
            [return: XmlElement(DataType = "base64Binary")]
            public byte[] Activate([XmlElement(DataType = "base64Binary")] byte[] license)
            {
                object[] results = Invoke(StringTable.AesProvider.GetString(459142), new object[]
                {
                    license
                });
                return (byte[])results[0];
            }
            public IAsyncResult BeginActivate(byte[] license, AsyncCallback callback, object asyncState)
            {
                return BeginInvoke(StringTable.AesProvider.GetString(459142), new object[]
                {
                    license
                }, callback, asyncState);
            }
            public byte[] EndActivate(IAsyncResult asyncResult)
            {
                object[] results = EndInvoke(asyncResult);
                return (byte[])results[0];
            }
            public void ActivateAsync(byte[] license)
            {
                ActivateAsync(license, null);
            }
            public void ActivateAsync(byte[] license, object userState)
            {
                if (this.activateCompletedCallback == null)
                {
                    this.activateCompletedCallback = OnActivateCompleted;
                }
                InvokeAsync(StringTable.AesProvider.GetString(459142), new object[]
                {
                    license
                }, this.activateCompletedCallback, userState);
            }
            private void OnActivateCompleted(object state)
            {
                if (this.activateCompletedHandler != null)
                {
                    InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)state;
                    this.activateCompletedHandler(this, new ActivateCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
                }
            }
        }
    }
}
