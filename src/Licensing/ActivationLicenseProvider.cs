using System;
using System.IO;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Licensing
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal static string ComposeFingerprint(bool useIp, bool useMac, bool useBoard, bool useProcessor, bool useDevice, bool useUser, bool checkCache)
        {
            string str = "";
            bool lockTaken = false;
            object lockObject = null;
            try
            {
                Monitor.Enter(lockObject = SyncLock, ref lockTaken);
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
                    str = "FFFF";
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
            SymmetricAlgorithm algorithm = StringTable.AesProvider.CreateAlgorithm();
            algorithm.Mode = CipherMode.CBC;
            ICryptoTransform cryptoTransform = algorithm.CreateEncryptor(key, IV);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, cryptoTransform, CryptoStreamMode.Write);
            byte[] bytes = Encoding.Unicode.GetBytes(plainText);
            cryptoStream.Write(bytes, 0, bytes.Length);
            cryptoStream.FlushFinalBlock();
            byte[] array = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(array);
        }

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
            var bytes = Encoding.Unicode.GetBytes(text);
            text = "";
            for (int i = 0; 16 > i; i++)
            {
                text += bytes[i].ToString("X2");
            }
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

        internal static ILicenseValidator CreateRsaFromXml(string xml, int KeySize)
        {
            ILicenseValidator validator = new ILicenseValidator(KeySize);
            validator.FromXmlString(xml);
            return validator;
        }
    }
}
