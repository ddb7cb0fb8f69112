using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Web.Services.Protocols;

namespace Licensing
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal partial class ActivationServiceProxy : SoapHttpClientProtocol
        {
            public void CancelOperation(object userState) => CancelAsync(userState);
        }

        [DebuggerStepThrough]
        [DesignerCategory("code")]
        [GeneratedCode("wsdl", "2.0.50727.42")]
        internal class ActivateCompletedEventArgs : AsyncCompletedEventArgs
        {
            private object[] resultValues;

            internal ActivateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
                : base(exception, cancelled, userState)
            {
                resultValues = results;
            }

            [SpecialName]
            public byte[] GetResultBytes()
            {
                RaiseExceptionIfNecessary();
                return (byte[])resultValues[0];
            }
        }

        private class ExpiryTimerGuard
        {
            internal static Timer ExpiryTimer;

            private static bool expiryHandled = false;

            private static object syncLock = new object();

            internal static void OnExpiryTick(object state)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(syncLock, ref lockTaken);
                    if (!expiryHandled && ExpiryEnabled)
                    {
                        expiryHandled = true;
                        HandleExpiry(true);
                        DisposeExpiryTimer();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(syncLock);
                    }
                }
            }

            public static void DisposeExpiryTimer()
            {
                if (ExpiryTimer != null)
                {
                    ExpiryTimer.Dispose();
                }
                ExpiryTimer = null;
            }
        }

        internal class LicenseCheckSession
        {
            internal static LicenseCheckSession Current;

            internal Timer HeartbeatTimer;

            private ulong licenseId;

            private byte[] payload;

            private int maxAgeSeconds;

            private string serverUrl;

            private DateTime lastVerified;

            private Guid sessionId;

            private int intervalSeconds;

            private LicenseConfig licenseConfig;

            internal static void ProcessResponse(LicenseConfig config)
            {
                if (config.NotifyOnExpiry)
                {
                    string message = config.HeartbeatPath;
                    if (config.SupportOffline)
                    {
                        if (ReminderEnabled)
                        {
                            ReminderTimerHolder.ReminderTimer = new Timer(new ReminderTimerHolder().OnReminderTick, null, ReminderDelay, 30000);
                        }
                        try
                        {
                            SetWindowEnabled(Process.GetCurrentProcess().MainWindowHandle, false);
                        }
                        catch
                        {
                        }
                    }
                    ShowMessage(message);
                }
                LicenseManager.NotifyLicenseChanged();
                if (!config.SupportOffline)
                {
                    return;
                }
                try
                {
                    TerminateProcess(GetCurrentProcessHandle(), 1);
                }
                catch
                {
                }
            }

            public LicenseCheckSession(ulong licenseId, byte[] payload, Guid sessionId, int maxAgeSeconds, string serverUrl, int intervalSeconds, LicenseConfig licenseConfig)
            {
                this.licenseId = licenseId;
                this.payload = payload;
                this.sessionId = sessionId;
                this.maxAgeSeconds = maxAgeSeconds;
                this.serverUrl = serverUrl;
                this.intervalSeconds = intervalSeconds;
                this.licenseConfig = licenseConfig;
                lastVerified = DateTime.Now;
            }

            public void StopHeartbeat()
            {
                if (HeartbeatTimer != null)
                {
                    try
                    {
                        HeartbeatTimer.Change(-1, -1);
                        HeartbeatTimer.Dispose();
                        HeartbeatTimer = null;
                    }
                    catch
                    {
                    }
                }
                Current = null;
            }

            internal void SendHeartbeatRequest()
            {
                try
                {
                    byte[] idBytes = BitConverter.GetBytes(licenseId);
                    RandomNumberGenerator random = RandomNumberGenerator.Create();
                    byte[] nonce = new byte[8];
                    random.GetBytes(nonce);
                    byte[] request = new byte[33 + payload.Length];
                    request[0] = 2;
                    Array.Copy(idBytes, 0, request, 1, 8);
                    Array.Copy(nonce, 0, request, 9, 8);
                    Array.Copy(sessionId.ToByteArray(), 0, request, 17, 16);
                    Array.Copy(payload, 0, request, 33, payload.Length);
                    ActivationClient client = new ActivationClient(serverUrl);
                    byte[] response = client.Activate(request);
                    if (response == null || response.Length < 8)
                    {
                        return;
                    }
                    byte[] decrypted = new byte[0];
                    SymmetricAlgorithm symmetricAlgorithm = StringTable.AesProvider.Create();
                    symmetricAlgorithm.Mode = CipherMode.CBC;
                    ICryptoTransform transform = symmetricAlgorithm.CreateDecryptor(EncryptionKey, EncryptionIv);
                    MemoryStream memoryStream = new MemoryStream();
                    CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                    cryptoStream.Write(response, 0, response.Length);
                    cryptoStream.FlushFinalBlock();
                    decrypted = memoryStream.ToArray();
                    memoryStream.Close();
                    cryptoStream.Close();
                    if (decrypted != null && decrypted.Length == 8 && BytesEqual(decrypted, nonce, 0, 0, 8))
                    {
                        lastVerified = DateTime.Now;
                    }
                }
                catch
                {
                }
            }

            internal void CheckLicenseExpiry(object state)
            {
                if ((DateTime.Now - lastVerified).TotalSeconds > (double)maxAgeSeconds)
                {
                    if (LicenseManager.GetLicenseState().IsInMemory)
                    {
                        LicenseManager.GetLicenseState().SetStatus(LicenseStatus.SessionTimeout);
                    }
                    else
                    {
                        if (LicenseManager.GetLicenseState().GetStorageLocation() == HostEnvironment.HDD)
                        {
                            LicenseManager.GetLicenseState().SaveStatusToDisk(LicenseStatus.SessionTimeout);
                        }
                        if (LicenseManager.GetLicenseState().GetStorageLocation() == HostEnvironment.ExternalAssembly)
                        {
                            LicenseManager.GetLicenseState().SaveStatusToAssembly(LicenseStatus.SessionTimeout);
                        }
                    }
                    StopHeartbeat();
                    LicenseManager.ClearCachedLicense();
                    ProcessResponse(licenseConfig);
                }
                else
                {
                    try
                    {
                        byte[] idBytes = BitConverter.GetBytes(licenseId);
                        RandomNumberGenerator random = RandomNumberGenerator.Create();
                        byte[] nonce = new byte[8];
                        random.GetBytes(nonce);
                        byte[] request = new byte[33 + payload.Length];
                        request[0] = 1;
                        Array.Copy(idBytes, 0, request, 1, 8);
                        Array.Copy(nonce, 0, request, 9, 8);
                        Array.Copy(sessionId.ToByteArray(), 0, request, 17, 16);
                        Array.Copy(payload, 0, request, 33, payload.Length);
                        ActivationClient client = new ActivationClient(serverUrl);
                        byte[] response = client.Activate(request);
                        if (response == null || response.Length < 8)
                        {
                            return;
                        }
                        _ = new byte[0];
                        SymmetricAlgorithm symmetricAlgorithm = StringTable.AesProvider.Create();
                        symmetricAlgorithm.Mode = CipherMode.CBC;
                        ICryptoTransform transform = symmetricAlgorithm.CreateDecryptor(EncryptionKey, EncryptionIv);
                        MemoryStream memoryStream = new MemoryStream();
                        CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                        cryptoStream.Write(response, 0, response.Length);
                        cryptoStream.FlushFinalBlock();
                        byte[] decrypted = memoryStream.ToArray();
                        memoryStream.Close();
                        cryptoStream.Close();
                        if (decrypted != null && decrypted.Length == 8 && BytesEqual(decrypted, nonce, 0, 0, 8))
                        {
                            lastVerified = DateTime.Now;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        [ServiceContract]
        internal interface ILicenseService
        {
            [OperationContract]
            byte[] Heartbeat(byte[] request);
        }

        internal class LicenseServiceSession
        {
            private static Dictionary<string, LicenseServiceSession> sessions = new Dictionary<string, LicenseServiceSession>();

            internal Timer RenewTimer;

            private ulong licenseId;

            private byte[] payload;

            private int maxAgeSeconds;

            private string serverUrl;

            private DateTime lastVerified;

            private Guid sessionId;

            private int intervalSeconds;

            private ILicenseService serviceChannel;

            private LicenseConfig licenseConfig;

            private ChannelFactory<ILicenseService> channelFactory;

            internal NetTcpBinding TcpBinding;

            internal NetworkCredential Credential;

            internal string EndpointUrl;

            internal string SessionKey = Guid.NewGuid().ToString();

            private bool isReconnecting = false;

            private static void ForwardResponse(LicenseConfig config)
            {
                LicenseCheckSession.ProcessResponse(config);
            }

            internal static void RenewAll()
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(sessions, ref lockTaken);
                    foreach (KeyValuePair<string, LicenseServiceSession> item in sessions)
                    {
                        item.Value.StopRenewTimer();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(sessions);
                    }
                }
            }

            internal static void RenewSession(string key)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(sessions, ref lockTaken);
                    if (sessions.ContainsKey(key))
                    {
                        sessions[key].StopRenewTimer();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(sessions);
                    }
                }
            }

            internal static int GetActiveCount()
            {
                return sessions.Count;
            }

            internal static void CloseAll()
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(sessions, ref lockTaken);
                    foreach (KeyValuePair<string, LicenseServiceSession> item in sessions)
                    {
                        item.Value.CloseChannel();
                    }
                    sessions.Clear();
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(sessions);
                    }
                }
            }

            internal static void CloseSession(string key)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(sessions, ref lockTaken);
                    if (sessions.ContainsKey(key))
                    {
                        sessions[key].CloseChannel();
                        sessions.Remove(key);
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(sessions);
                    }
                }
            }

            internal static void ClearSessions()
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(sessions, ref lockTaken);
                    sessions.Clear();
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(sessions);
                    }
                }
            }

            internal static void Register(string key, LicenseServiceSession session)
            {
                sessions.Add(key, session);
            }

            public LicenseServiceSession(ulong licenseId, byte[] payload, Guid sessionId, int maxAgeSeconds, string serverUrl, int intervalSeconds, LicenseConfig licenseConfig, ILicenseService serviceChannel, ChannelFactory<ILicenseService> channelFactory)
            {
                this.licenseId = licenseId;
                this.payload = payload;
                this.sessionId = sessionId;
                this.maxAgeSeconds = maxAgeSeconds;
                this.serverUrl = serverUrl;
                this.intervalSeconds = intervalSeconds;
                this.licenseConfig = licenseConfig;
                this.serviceChannel = serviceChannel;
                lastVerified = DateTime.Now;
                this.channelFactory = channelFactory;
            }

            public void StopRenewTimer()
            {
                if (RenewTimer != null)
                {
                    try
                    {
                        RenewTimer.Change(-1, -1);
                        RenewTimer.Dispose();
                        RenewTimer = null;
                    }
                    catch
                    {
                    }
                }
            }

            internal void CloseChannel()
            {
                IChannel channel = null;
                try
                {
                    try
                    {
                        if (serviceChannel != null)
                        {
                            channel = (IChannel)serviceChannel;
                            if (channel.State != CommunicationState.Faulted)
                            {
                                channel.Close();
                            }
                            else
                            {
                                channel.Abort();
                            }
                        }
                    }
                    catch
                    {
                        if (channel != null)
                        {
                            channel.Abort();
                        }
                    }
                    finally
                    {
                        serviceChannel = null;
                    }
                }
                catch
                {
                }
                finally
                {
                    serviceChannel = null;
                }
            }

            internal void ReconnectChannel()
            {
                isReconnecting = true;
                try
                {
                    serviceChannel = channelFactory.CreateChannel();
                }
                catch
                {
                    try
                    {
                        ChannelFactory<ILicenseService> newFactory = new ChannelFactory<ILicenseService>(TcpBinding, new EndpointAddress(new Uri(EndpointUrl)));
                        if (Credential != null)
                        {
                            newFactory.Credentials.Windows.ClientCredential = Credential;
                        }
                        channelFactory = newFactory;
                        serviceChannel = channelFactory.CreateChannel();
                    }
                    catch
                    {
                    }
                }
                isReconnecting = false;
            }

            internal static void NotifyAll(object state)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(sessions, ref lockTaken);
                    foreach (KeyValuePair<string, LicenseServiceSession> item in sessions)
                    {
                        item.Value.VerifyLicense(state);
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(sessions);
                    }
                }
            }

            internal static void NotifySession(object state, string key)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(sessions, ref lockTaken);
                    if (sessions.ContainsKey(key))
                    {
                        sessions[key].VerifyLicense(state);
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(sessions);
                    }
                }
            }

            internal void VerifyLicense(object state)
            {
                if (isReconnecting)
                {
                    return;
                }
                if (serviceChannel == null)
                {
                    ReconnectChannel();
                }
                if (serviceChannel != null)
                {
                    try
                    {
                        byte[] idBytes = BitConverter.GetBytes(licenseId);
                        RandomNumberGenerator random = RandomNumberGenerator.Create();
                        byte[] nonce = new byte[8];
                        random.GetBytes(nonce);
                        byte[] request = new byte[33 + payload.Length];
                        request[0] = (byte)((state is bool && (bool)state) ? 2 : 1);
                        Array.Copy(idBytes, 0, request, 1, 8);
                        Array.Copy(nonce, 0, request, 9, 8);
                        Array.Copy(sessionId.ToByteArray(), 0, request, 17, 16);
                        Array.Copy(payload, 0, request, 33, payload.Length);
                        byte[] response = serviceChannel.Heartbeat(request);
                        if (response != null && response.Length >= 8)
                        {
                            byte[] signedData = response;
                            if (LicenseConfig.VerifySignature(signedData))
                            {
                                MemoryStream input = new MemoryStream(signedData);
                                BinaryReader binaryReader = new BinaryReader(input);
                                input.Position = 0L;
                                byte[] signature = binaryReader.ReadBytes(binaryReader.ReadInt32());
                                byte[] body = binaryReader.ReadBytes((int)(input.Length - 4 - signature.Length));
                                binaryReader.Close();
                                if (BytesEqual(nonce, body, 0, 0, 8) && BytesEqual(sessionId.ToByteArray(), body, 0, 8, 16))
                                {
                                    lastVerified = DateTime.Now;
                                }
                            }
                        }
                    }
                    catch
                    {
                        try
                        {
                            CloseChannel();
                        }
                        catch
                        {
                        }
                        try
                        {
                            ReconnectChannel();
                        }
                        catch
                        {
                        }
                    }
                }
                if (!((DateTime.Now - lastVerified).TotalSeconds > (double)maxAgeSeconds))
                {
                    return;
                }
                if (LicenseManager.GetLicenseState().IsInMemory)
                {
                    LicenseManager.GetLicenseState().SetStatus(LicenseStatus.SessionTimeout);
                }
                else
                {
                    if (LicenseManager.GetLicenseState().GetStorageLocation() == HostEnvironment.HDD)
                    {
                        LicenseManager.GetLicenseState().SaveStatusToDisk(LicenseStatus.SessionTimeout);
                    }
                    if (LicenseManager.GetLicenseState().GetStorageLocation() == HostEnvironment.ExternalAssembly)
                    {
                        LicenseManager.GetLicenseState().SaveStatusToAssembly(LicenseStatus.SessionTimeout);
                    }
                }
                StopRenewTimer();
                LicenseManager.RemoveSession(SessionKey);
                LicenseManager.ClearCachedLicense();
                ForwardResponse(licenseConfig);
            }
        }

        private class RetryCounter
        {
            internal int MaxAttempts;

            internal int AttemptCount;
        }

        private class LicenseWatchdog
        {
            internal static LicenseWatchdog Instance;

            internal Timer WatchTimer;

            internal RetryCounter Counter;

            private bool hasCounted;

            private LicenseConfig config;

            private Assembly targetAssembly;

            public LicenseWatchdog(LicenseConfig config, Assembly assembly)
            {
                targetAssembly = assembly;
                this.config = config;
            }

            public void StopWatching()
            {
                if (WatchTimer != null)
                {
                    WatchTimer.Dispose();
                }
                Instance = null;
            }

            internal void OnWatchTick(object state)
            {
                try
                {
                    WatchTimer.Dispose();
                }
                catch
                {
                }
                if (!hasCounted)
                {
                    Counter.AttemptCount++;
                    hasCounted = true;
                }
                try
                {
                    if ((config.AllowRemoteReset && Counter.MaxAttempts <= Counter.AttemptCount) || (!config.AllowRemoteReset && Counter.AttemptCount > 0))
                    {
                        if (config != null && config.UseCache)
                        {
                            LicenseManager.GetLicenseState().SetStatus(LicenseStatus.CacheExpired);
                        }
                        else
                        {
                            LicenseManager.GetLicenseState().SetStatus(LicenseStatus.Expired);
                        }
                        if (LicenseManager.GetLicenseState().GetStorageLocation() == HostEnvironment.HDD)
                        {
                            LicenseManager.GetLicenseState().SaveStatusToDisk(LicenseManager.GetLicenseState().GetStatus());
                        }
                        if (LicenseManager.GetLicenseState().GetStorageLocation() == HostEnvironment.ExternalAssembly)
                        {
                            LicenseManager.GetLicenseState().SaveStatusToAssembly(LicenseManager.GetLicenseState().GetStatus());
                        }
                        if (config.ShowTrialBanner)
                        {
                            if (config.SupportOffline)
                            {
                                if (ReminderEnabled)
                                {
                                    ReminderTimerHolder.ReminderTimer = new Timer(new ReminderTimerHolder().OnReminderTick, null, ReminderDelay, 30000);
                                }
                                try
                                {
                                    SetWindowEnabled(Process.GetCurrentProcess().MainWindowHandle, false);
                                }
                                catch
                                {
                                }
                            }
                            string message = config.ActivationPath;
                            ShowMessage(message);
                        }
                        LicenseManager.NotifyLicenseChanged();
                        if (config.SupportOffline)
                        {
                            try
                            {
                                TerminateProcess(GetCurrentProcessHandle(), 1);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private partial class ReminderTimerHolder
        {
            internal static Timer ReminderTimer;

            internal void OnReminderTick(object state)
            {
                try
                {
                    SetWindowEnabled(Process.GetCurrentProcess().MainWindowHandle, false);
                }
                catch
                {
                }
            }
        }
    }
}
