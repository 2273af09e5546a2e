using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Net.Sockets;
using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.network;
using net.jalvotor.utils;
using Xunit;

// The program's managers are process-wide singletons that save to one data folder, so the test
// classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalvoTor.Tests
{
    /// <summary>
    /// MyDeviceManager makes a new identity through Utils, which can't load under Mono, when no
    /// saved one exists: every test class that reaches MyDeviceManager calls SeedMyDevice first.
    /// </summary>
    public static class TestData
    {
        public const string MY_ID = "testdevice0000000000000000000001";

        /// <summary>
        /// Runs as the test assembly loads, before any test class, whatever their order: once
        /// another path has made Utils fail first, SeedMyDevice (which names Utils) no longer
        /// compiles and MyDeviceManager can't be built.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void LoadMyDevice()
        {
            SeedMyDevice();
            MyDeviceManager.Instance.Get();
        }

        public static void SeedMyDevice()
        {
            // Mono can't lay out Utils (its fields are WPF MediaPlayers) and, until that has failed
            // once, won't compile any method that calls it, MyDeviceManager's Init included; once it
            // has, only a call that reaches Utils throws.
            try
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Utils).TypeHandle);
            }
            catch (System.Exception)
            {
            }
            if (Serialize.Read(Constants.DATA_RELATIVE_PATH, "device_container") == null)
            {
                MyDevice myDevice = new MyDevice();
                myDevice.Id = MY_ID;
                myDevice.Name = "Test PC";
                myDevice.Keys = new Dictionary<string, Keys>();
                Serialize.Save(myDevice, Constants.DATA_RELATIVE_PATH, "device_container");
            }
        }

        /// <summary>
        /// Our keys for a peer as the key exchange leaves them: the peer's key is the receiver key.
        /// </summary>
        public static Keys ReceiverOf(Keys sender)
        {
            Keys keys = new Keys();
            keys.MyKey = "receiver-own-key";
            keys.ReceiverKey = sender.MyKey;
            keys.ReceiverSecretKey = sender.MySecretKey;
            keys.ReceiverSecretKeyIV = sender.MySecretKeyIV;
            return keys;
        }

        /// <summary>
        /// DeviceManager.Init runs on the WPF dispatcher: here its saved lists are loaded directly.
        /// </summary>
        public static void InitDeviceManager()
        {
            FieldInfo isInit = typeof(DeviceManager).GetField("isInit", BindingFlags.NonPublic | BindingFlags.Instance);
            if (!(bool)isInit.GetValue(DeviceManager.Instance))
            {
                typeof(DeviceManager).GetMethod("GetSaved", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(DeviceManager.Instance, null);
                isInit.SetValue(DeviceManager.Instance, true);
            }
        }

        /// <summary>
        /// What the program logs (MyLog writes to the console) while the action runs.
        /// </summary>
        public static string Logged(System.Action action)
        {
            System.IO.TextWriter console = System.Console.Out;
            System.IO.StringWriter log = new System.IO.StringWriter();
            System.Console.SetOut(log);
            try
            {
                action();
            }
            finally
            {
                System.Console.SetOut(console);
            }
            return log.ToString();
        }

        /// <summary>
        /// Sends the frame from 127.0.0.2 (a peer; 127.0.0.1 is the browser) to a Receiver and
        /// returns once the receiver has handled it and closed the connection. endSending closes
        /// the peer's side after the frame, for a frame with no end the receiver waits for.
        /// </summary>
        public static void Deliver(byte[] frame, string fromIp = "127.0.0.2", bool endSending = false)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                using (Socket peer = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    peer.Bind(new IPEndPoint(IPAddress.Parse(fromIp), 0));
                    peer.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    new Receiver(listener.AcceptSocket());
                    peer.Send(frame);
                    if (endSending)
                    {
                        peer.Shutdown(SocketShutdown.Send);
                    }
                    peer.ReceiveTimeout = 20000;
                    Assert.Equal(0, peer.Receive(new byte[1]));
                }
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Not in net48; the compiler honours its own declaration.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
