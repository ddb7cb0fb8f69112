/*
 * Decides whether the licensed component may run by reading a signed activation blob from a
 * per-user registry key, verifying and parsing it, and caching the resulting License. GetLicense
 * first calls GenerateLicenseKey(true), which sets ComputedKey through ComputeIssueKey and sets
 * the registry subkey name; both are formed by encrypting a string with a fixed key and IV and
 * turning part of the result into a dashed key. When the blob verifies and its recheck date is
 * still ahead, StartChecks arms the polling, watchdog and expiry timers; otherwise the status is
 * recorded as Expired or Invalid. Shared static fields carry state between these calls, so
 * GenerateLicenseKey(true) must run before any registry read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Licensing
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Serialises ComposeFingerprint, which reads cachedKey and builds its result step by step.
        /// </summary>
        internal static object SyncLock = new object();

        /// <summary>
        /// Compared against a fresh fingerprint in ComposeFingerprint only when it holds at least
        /// 29 characters, the length of a full fingerprint.
        /// </summary>
        internal static string cachedKey;

        /// <summary>
        /// Used as the identity source in ComputeIssueKey when it holds at least 29 characters;
        /// otherwise hardware identifiers are read.
        /// </summary>
        internal static string cachedUserKey;

        /// <summary>
        /// Prepended to the plaintext in ComputeIssueKey, and in GenerateLicenseKey when
        /// updateState is true; an empty prefix adds nothing.
        /// </summary>
        internal static string KeyPrefix = "";

        /// <summary>
        /// Set by ComputeIssueKey and handed to each ActivationLicense as its LicenseKey.
        /// </summary>
        internal static string ComputedKey = "";

        /// <summary>
        /// Subkey under HKEY_CURRENT_USER for ReadStringValue and ReadUintValue; it stays empty
        /// until GenerateLicenseKey(true) assigns it.
        /// </summary>
        internal static string DefaultRegistryPath = "";

        internal static byte[] EncryptionKey = Encoding.ASCII.GetBytes("REPLACE_WITH_32_BYTE_KEY_VALUE!!");

        internal static byte[] EncryptionIv = Encoding.ASCII.GetBytes("REPLACE_16B_IV!!");

        internal static bool ExpiryEnabled = true;

        internal static bool ReminderEnabled = true;

        internal static int ReminderDelay = 30000;

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            // A license already granted in this process is returned without touching the registry;
            // HandleExpiry clears it so that the next call validates again.
            if (LicenseManager.CachedLicense != null)
            {
                return LicenseManager.CachedLicense;
            }
            // Must come first, because it sets DefaultRegistryPath, which GetStringOrEmpty uses to
            // find the key.
            GenerateLicenseKey(true);
            // A missing value yields "" and so an empty array; a value that is present but not
            // valid Base64 makes FromBase64String throw a FormatException.
            byte[] data = Convert.FromBase64String(GetStringOrEmpty("License", "Activation"));
            LicenseConfig config = new LicenseConfig();
            // The && means TryParseLicense runs only after the signature check passes.
            bool valid = LicenseConfig.VerifySignature(data) && config.TryParseLicense(data);
            if (valid && config.NextCheckDate > DateTime.Now)
            {
                LicenseManager.GetLicenseState().SetStatus(LicenseStatus.Valid);
                StartChecks(config, data, type);
                return LicenseManager.CachedLicense = new ActivationLicense(ComputedKey);
            }
            // A blob that verifies and parses but whose NextCheckDate has passed is Expired; one
            // that fails either check is Invalid.
            RecordStatus(valid ? LicenseStatus.Expired : LicenseStatus.Invalid);
            if (allowExceptions)
            {
                throw new LicenseException(type);
            }
            return null;
        }

        private static void StartChecks(LicenseConfig config, byte[] data, Type type)
        {
            // The poll interval is turned into seconds, e.g. 5 minutes gives 300 s and a timer
            // period of 300000 ms.
            int interval = config.PollIntervalMinutes * 60;
            if (!string.IsNullOrEmpty(config.ServerEndpoint) && interval > 0)
            {
                // The session id is the first eight bytes of the blob's hash read as a ulong, so
                // the same blob always yields the same id.
                ulong licenseId = BitConverter.ToUInt64(StringTable.AesProvider.ComputeHash(data), 0);
                if (config.UseSecureChannel)
                {
                    NetTcpBinding binding = new NetTcpBinding();
                    ChannelFactory<ILicenseService> factory = new ChannelFactory<ILicenseService>(binding, new EndpointAddress(config.ServerEndpoint));
                    // The secure path opens a WCF channel over NetTcpBinding and registers the
                    // session by key, so LicenseManager.RemoveSession can close it later.
                    LicenseServiceSession session = new LicenseServiceSession(licenseId, data, Guid.NewGuid(), config.SessionLengthMinutes * 60, config.ServerEndpoint, interval, config, factory.CreateChannel(), factory) { TcpBinding = binding, EndpointUrl = config.ServerEndpoint };
                    LicenseServiceSession.Register(session.SessionKey, session);
                    session.RenewTimer = new Timer(session.VerifyLicense, null, interval * 1000, interval * 1000);
                }
                else
                {
                    // The non-secure path keeps a single current session; a later call replaces
                    // it.
                    LicenseCheckSession.Current = new LicenseCheckSession(licenseId, data, Guid.NewGuid(), config.SessionLengthMinutes * 60, config.ServerEndpoint, interval, config);
                    LicenseCheckSession.Current.HeartbeatTimer = new Timer(LicenseCheckSession.Current.CheckLicenseExpiry, null, interval * 1000, interval * 1000);
                }
            }
            if (config.RetryDelaySeconds > 0)
            {
                // The watchdog timer has period -1, so it fires once, RetryDelaySeconds after
                // start.
                LicenseWatchdog.Instance = new LicenseWatchdog(config, type.Assembly) { Counter = new RetryCounter { MaxAttempts = config.OptionalNumber } };
                LicenseWatchdog.Instance.WatchTimer = new Timer(LicenseWatchdog.Instance.OnWatchTick, null, config.RetryDelaySeconds * 1000, -1);
            }
            // Positive here, since GetLicense only calls this when NextCheckDate is later than
            // now.
            double untilExpiry = (config.NextCheckDate - DateTime.Now).TotalMilliseconds;
            // Timer rejects a due time above 4294967294 ms (about 49.7 days), so an expiry further
            // away than that gets no timer.
            if (untilExpiry < uint.MaxValue - 1)
            {
                ExpiryTimerGuard.ExpiryTimer = new Timer(ExpiryTimerGuard.OnExpiryTick, null, (long)untilExpiry, -1);
            }
        }

        /// <summary>
        /// Always updates the in-memory status, then also writes it to a file or to isolated
        /// storage, depending on where the state object says it lives.
        /// </summary>
        private static void RecordStatus(LicenseStatus status)
        {
            LicenseState state = LicenseManager.GetLicenseState();
            state.SetStatus(status);
            if (state.GetStorageLocation() == HostEnvironment.HDD)
            {
                state.SaveStatusToDisk(status);
            }
            if (state.GetStorageLocation() == HostEnvironment.ExternalAssembly)
            {
                state.SaveStatusToAssembly(status);
            }
        }

        /// <summary>
        /// Clearing the cached license makes the next GetLicense read and verify the registry blob
        /// again.
        /// </summary>
        internal static void HandleExpiry(bool notify)
        {
            RecordStatus(LicenseStatus.Expired);
            LicenseManager.ClearCachedLicense();
            if (notify)
            {
                LicenseManager.NotifyLicenseChanged();
            }
        }

        internal static void ShowMessage(string message)
        {
            System.Windows.Forms.MessageBox.Show(message);
        }

        /// <summary>
        /// Compares count bytes starting at the two offsets and returns at the first mismatch; a
        /// count of 0 returns true, and ranges past either array's end throw
        /// IndexOutOfRangeException.
        /// </summary>
        internal static bool BytesEqual(byte[] first, byte[] second, int firstOffset, int secondOffset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (first[firstOffset + i] != second[secondOffset + i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Passes checkCache as false, so ComposeFingerprint does not call back into this method.
        /// </summary>
        internal static bool CheckCachedKey(string key, bool useIp, bool useMac, bool useBoard, bool useProcessor, bool useDevice, bool useUser)
        {
            return key == ComposeFingerprint(useIp, useMac, useBoard, useProcessor, useDevice, useUser, false);
        }

        internal static string GetDeviceId()
        {
            // Takes the Windows MachineGuid when the registry value exists; otherwise it reads the
            // Linux machine-id file, whose absence throws.
            return (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid", null) ?? File.ReadAllText("/etc/machine-id").Trim();
        }

        internal static string GetIpAddress()
        {
            // Takes the first non-loopback IPv4 unicast address over all interfaces; First throws
            // InvalidOperationException when there is none.
            return NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address).First(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a)).ToString();
        }

        internal static string GetMacAddress()
        {
            // Trim('0') turns an all-zero MAC such as "000000000000" into "", so such interfaces
            // are skipped; with no other interface First throws.
            return NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()).First(a => a.Trim('0').Length > 0);
        }

        internal static string GetMotherboardId()
        {
            return (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\BIOS", "BaseBoardProduct", null) ?? File.ReadAllText("/sys/class/dmi/id/board_name").Trim();
        }

        internal static string GetProcessorId()
        {
            // Falls back to the first cpuinfo line starting with "model name" or "CPU part".
            return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? File.ReadAllLines("/proc/cpuinfo").First(l => l.StartsWith("model name") || l.StartsWith("CPU part"));
        }

        internal static string GetUserIdentity()
        {
            return Environment.UserDomainName + "\\" + Environment.UserName;
        }

        internal static string GetFallbackId()
        {
            return Environment.MachineName;
        }

        internal static string ReadStringValue(string name, string section)
        {
            // A missing value throws KeyNotFoundException; GetStringOrEmpty turns that into "".
            return (string)Registry.GetValue(@"HKEY_CURRENT_USER\" + DefaultRegistryPath + @"\" + section, name, null) ?? throw new KeyNotFoundException(name);
        }

        internal static uint ReadUintValue(string source, string name, string section)
        {
            // source is the default Registry.GetValue returns when the value is missing, so it is
            // what gets converted in that case.
            return Convert.ToUInt32(Registry.GetValue(@"HKEY_CURRENT_USER\" + DefaultRegistryPath + @"\" + section, name, source));
        }

        [DllImport("user32.dll", EntryPoint = "EnableWindow")]
        internal static extern bool SetWindowEnabled(IntPtr hWnd, bool enable);

        [DllImport("kernel32.dll")]
        internal static extern bool TerminateProcess(IntPtr hProcess, uint exitCode);

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess")]
        internal static extern IntPtr GetCurrentProcessHandle();

        /// <summary>
        /// Builds six groups of four hex digits, the first five followed by "-", giving 6×4+5 = 29
        /// characters. Each enabled identifier contributes bytes 3 and 11 of its hash. A disabled
        /// one contributes two other bytes from the hash of the text built so far, so the result
        /// stays fixed for one set of flags. A disabled device group is the literal "FFFF-".
        /// </summary>
        internal static string ComposeFingerprint(bool useIp, bool useMac, bool useBoard, bool useProcessor, bool useDevice, bool useUser, bool checkCache)
        {
            string str = "";
            bool lockTaken = false;
            object lockObject = null;
            try
            {
                Monitor.Enter(lockObject = SyncLock, ref lockTaken);
                // The result of this comparison is not used; only the fingerprint built below is
                // returned.
                if (checkCache && cachedKey != null && cachedKey.Length >= 29)
                {
                    CheckCachedKey(cachedKey, useIp, useMac, useBoard, useProcessor, useDevice, useUser);
                }
                str = "";
                if (useDevice)
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(GetDeviceId()));
                    str = hash[3].ToString("X2");
                    str = str + hash[11].ToString("X2") + "-";
                }
                else
                {
                    str = "FFFF-";
                }
                if (useIp)
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(GetIpAddress()));
                    str += hash[3].ToString("X2");
                    str = str + hash[11].ToString("X2") + "-";
                }
                else
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(str));
                    str += hash[6].ToString("X2");
                    str = str + hash[7].ToString("X2") + "-";
                }
                if (useMac)
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(GetMacAddress()));
                    str += hash[3].ToString("X2");
                    str = str + hash[11].ToString("X2") + "-";
                }
                else
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(str));
                    str += hash[15].ToString("X2");
                    str = str + hash[7].ToString("X2") + "-";
                }
                if (useBoard)
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(GetMotherboardId()));
                    str += hash[3].ToString("X2");
                    str = str + hash[11].ToString("X2") + "-";
                }
                else
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(str));
                    str += hash[2].ToString("X2");
                    str = str + hash[14].ToString("X2") + "-";
                }
                if (useProcessor)
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(GetProcessorId()));
                    str += hash[3].ToString("X2");
                    str = str + hash[11].ToString("X2") + "-";
                }
                else
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(str));
                    str += hash[1].ToString("X2");
                    str = str + hash[9].ToString("X2") + "-";
                }
                if (useUser)
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(GetUserIdentity()));
                    str += hash[3].ToString("X2");
                    // The last group has no trailing dash, which keeps the total at 29 characters.
                    str += hash[11].ToString("X2");
                }
                else
                {
                    var hash = StringTable.AesProvider.ComputeHash(Encoding.Unicode.GetBytes(str));
                    str += hash[6].ToString("X2");
                    str += hash[8].ToString("X2");
                }
                return str;
            }
            finally
            {
                // Releases the lock only if Monitor.Enter actually took it, so an exception during
                // Enter does not cause an unmatched Exit.
                if (lockTaken)
                {
                    Monitor.Exit(lockObject);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string EncryptToBase64(string plainText)
        {
            byte[] key = Encoding.ASCII.GetBytes("REPLACE_WITH_32_BYTE_KEY_VALUE!!");
            byte[] IV = Encoding.ASCII.GetBytes("REPLACE_16B_IV!!");
            // CBC with a fixed key and IV makes the output deterministic: equal plaintext always
            // gives equal Base64. That is why keys derived from it stay stable between runs.
            SymmetricAlgorithm algorithm = StringTable.AesProvider.Create();
            algorithm.Mode = CipherMode.CBC;
            ICryptoTransform cryptoTransform = algorithm.CreateEncryptor(key, IV);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, cryptoTransform, CryptoStreamMode.Write);
            // The plaintext is encoded as UTF-16, so each character takes two bytes before
            // encryption.
            byte[] bytes = Encoding.Unicode.GetBytes(plainText);
            cryptoStream.Write(bytes, 0, bytes.Length);
            // Writes the final padded block; without it the last block would be missing from
            // memoryStream.
            cryptoStream.FlushFinalBlock();
            byte[] array = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(array);
        }

        /// <summary>
        /// With updateState false this only returns the formatted key for the unprefixed plaintext
        /// and leaves ComputedKey and DefaultRegistryPath unchanged.
        /// </summary>
        internal static string GenerateLicenseKey(bool updateState)
        {
            if (updateState)
            {
                ComputeIssueKey();
            }
            string text = "-RetiredDate=";
            if (updateState)
            {
                if (KeyPrefix.Length > 0)
                {
                    text = KeyPrefix + text;
                }
            }
            text = EncryptToBase64(text);
            // The Base64 text is ASCII, so in UTF-16 every second byte is zero; the 16 bytes below
            // therefore hold the first eight Base64 characters, each followed by 00.
            var bytes = Encoding.Unicode.GetBytes(text);
            text = "";
            for (int i = 0; 16 > i; i++)
            {
                text += bytes[i].ToString("X2");
            }
            // The result is "IC-" plus 32 hex digits and a fixed suffix. The inserts at 9, 14, 19
            // and 24 split the digits into groups of 6, 4, 4, 4 and 14. Each position already
            // counts the dashes added before it.
            text = "IC-" + text + "-YECAILTAPYDOORFIERCMORF";
            text = text.Insert(9, "-");
            text = text.Insert(14, "-");
            text = text.Insert(19, "-");
            text = text.Insert(24, "-");
            if (updateState)
            {
                DefaultRegistryPath = text;
            }
            return text;
        }

        internal static string ComputeIssueKey()
        {
            ComputedKey = "";
            // A stored key of fingerprint length (29 characters or more) takes precedence.
            // Otherwise the sources are tried in turn — motherboard, machine name, IP address —
            // and the first one that does not throw is used, with "" if all fail.
            if (cachedUserKey != null && cachedUserKey.Length >= 29)
            {
                ComputedKey = cachedUserKey;
            }
            else
            {
                try
                {
                    ComputedKey = GetMotherboardId();
                }
                catch
                {
                    try
                    {
                        ComputedKey = GetFallbackId();
                    }
                    catch
                    {
                        try
                        {
                            ComputedKey = GetIpAddress();
                        }
                        catch
                        {
                            ComputedKey = "";
                        }
                    }
                }
            }
            ComputedKey += "-IssueDate=";
            if (KeyPrefix.Length > 0)
            {
                ComputedKey = KeyPrefix + ComputedKey;
            }
            // From here the formatting matches GenerateLicenseKey: encrypt, take 16 UTF-16 bytes
            // as hex, then add the prefix, suffix and dashes.
            ComputedKey = EncryptToBase64(ComputedKey);
            var bytes = Encoding.Unicode.GetBytes(ComputedKey);
            ComputedKey = "";
            for (int i = 0; 16 > i; i++)
            {
                ComputedKey += bytes[i].ToString("X2");
            }
            ComputedKey = "IC-" + ComputedKey + "-YECAILTAPYDOORFIERCMORF";
            ComputedKey = ComputedKey.Insert(9, "-");
            ComputedKey = ComputedKey.Insert(14, "-");
            ComputedKey = ComputedKey.Insert(19, "-");
            ComputedKey = ComputedKey.Insert(24, "-");
            return ComputedKey;
        }

        /// <summary>
        /// Note the argument order: source is passed first to ReadUintValue. Any read or conversion
        /// failure returns 0.
        /// </summary>
        internal static uint TryParseUintOrZero(string name, string section, string source)
        {
            try
            {
                var value = ReadUintValue(source, name, section);
                return value;
            }
            catch { return 0; }
        }

        internal static string GetStringOrEmpty(string name, string section)
        {
            try
            {
                return ReadStringValue(name, section);
            }
            catch { return ""; }
        }

        /// <summary>
        /// The XML is expected to hold the RSA key parameters; malformed XML makes FromXmlString
        /// throw.
        /// </summary>
        internal static ILicenseValidator CreateRsaFromXml(string xml, int KeySize)
        {
            ILicenseValidator validator = new ILicenseValidator(KeySize);
            validator.FromXmlString(xml);
            return validator;
        }

        /// <summary>
        /// Wraps an RSACryptoServiceProvider and exposes only key loading and signature
        /// verification of data with a named hash.
        /// </summary>
        internal class ILicenseValidator
        {
            private RSACryptoServiceProvider rsa;

            internal ILicenseValidator(int keySize)
            {
                rsa = new RSACryptoServiceProvider(keySize);
            }

            internal void FromXmlString(string xml) => rsa.FromXmlString(xml);

            internal bool VerifyData(byte[] data, string hashName, byte[] signature) => rsa.VerifyData(data, hashName, signature);
        }

        /// <summary>
        /// Status values stored in LicenseState; GetLicense sets Valid, Invalid or Expired, and
        /// HandleExpiry sets Expired.
        /// </summary>
        internal enum LicenseStatus
        {
            None,
            Valid,
            Invalid,
            Expired,
            CacheExpired,
            SessionTimeout
        }

        /// <summary>
        /// Selects where RecordStatus persists the status in addition to memory: nowhere else, a
        /// file, or isolated storage.
        /// </summary>
        internal enum HostEnvironment
        {
            Memory,
            HDD,
            ExternalAssembly
        }

        /// <summary>
        /// Holds the current status and a storage location fixed at construction; the two Save
        /// methods update the status and also persist it as its enum name.
        /// </summary>
        internal class LicenseState
        {
            private const string FileName = "Licensing.status";

            private HostEnvironment location;

            private LicenseStatus status;

            internal LicenseState(HostEnvironment location)
            {
                this.location = location;
            }

            internal bool IsInMemory => location == HostEnvironment.Memory;

            internal HostEnvironment GetStorageLocation() => location;

            internal LicenseStatus GetStatus() => status;

            internal void SetStatus(LicenseStatus value) => status = value;

            internal void SaveStatusToDisk(LicenseStatus value)
            {
                status = value;
                // Overwrites the status file in the user's local application data folder on each
                // save.
                File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), FileName), value.ToString());
            }

            internal void SaveStatusToAssembly(LicenseStatus value)
            {
                status = value;
                // Uses the per-user, per-assembly isolated store; CreateFile replaces any earlier
                // status file of the same name.
                using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
                using (StreamWriter writer = new StreamWriter(store.CreateFile(FileName)))
                {
                    writer.Write(value.ToString());
                }
            }
        }

        /// <summary>
        /// Process-wide holder for the cached license, the status object and the change event that
        /// HandleExpiry raises.
        /// </summary>
        internal static class LicenseManager
        {
            private static LicenseState state = new LicenseState(HostEnvironment.Memory);

            internal static License CachedLicense;

            internal static event EventHandler LicenseChanged;

            internal static LicenseState GetLicenseState() => state;

            /// <summary>
            /// The null-conditional call means that raising the event with no subscribers does
            /// nothing.
            /// </summary>
            internal static void NotifyLicenseChanged() => LicenseChanged?.Invoke(null, EventArgs.Empty);

            internal static void ClearCachedLicense() => CachedLicense = null;

            internal static void RemoveSession(string key) => LicenseServiceSession.CloseSession(key);
        }

        /// <summary>
        /// Carries ComputedKey as its LicenseKey; Dispose has nothing to release.
        /// </summary>
        private class ActivationLicense : License
        {
            private string key;

            internal ActivationLicense(string key)
            {
                this.key = key;
            }

            public override string LicenseKey => key;

            public override void Dispose()
            {
            }
        }
    }
}
