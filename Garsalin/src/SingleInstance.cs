/*
 * Keeps one primary process per application in each Windows session. Manage builds a named-pipe
 * address from the URL-encoded application name and the session id, then tries to host a WCF
 * service there. Success makes this process the first instance, and its service later hands each
 * later instance's arguments to the callback. If the address is already taken, Manage connects as
 * a client, sends this process's command line and returns false. Close shuts down the host.
 */
namespace Garsalin
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.Hosting;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.Web;

    public class SingleInstance
    {
        /// <summary>
        /// Prefers activation data from the AppDomain setup and falls back to
        /// Environment.GetCommandLineArgs. The first element is dropped when it names the entry
        /// assembly's own file.
        /// </summary>
        public static string[] CommandLineArguments
        {
            get
            {
                string[] commandLine = null;

                var currentDomain = AppDomain.CurrentDomain;
                if (currentDomain != null)
                {
                    var setup = currentDomain.SetupInformation;
                    if (setup != null)
                    {
                        var activationArguments = setup.ActivationArguments;
                        if (activationArguments != null)
                            commandLine = activationArguments.ActivationData;
                    }
                }

                if (commandLine == null)
                    commandLine = Environment.GetCommandLineArgs();

                if (commandLine.Length > 0 && commandLine[0] != null)
                {
                    var entryAssemblyFile = new FileInfo(Assembly.GetEntryAssembly().GetName().CodeBase.Substring(8));
                    // The File.Exists check keeps an ordinary first argument from being treated as
                    // a path; comparing FullName normalizes both paths.
                    var firstArgumentFile = File.Exists(commandLine[0]) ? new FileInfo(commandLine[0]) : null;
                    if (firstArgumentFile != null && entryAssemblyFile.FullName == firstArgumentFile.FullName)
                        commandLine = commandLine.Skip(1).ToArray();
                }

                return commandLine;
            }
        }

        public static FirstInstance CurrentFirstInstance { get; set; }

        public static bool Manage(string applicationName, Action<string[]> newInstanceStarted)
        {
            uint thisLocalSessionId;
            // Putting the session id in the address keeps instances in different logon sessions
            // apart.
            NativeMethods.ProcessIdToSessionId((uint)Process.GetCurrentProcess().Id, out thisLocalSessionId);
            var serviceUri = string.Format(@"net.pipe://localhost/{0}/{1}/SingleInstance", HttpUtility.UrlEncode(applicationName), thisLocalSessionId);

            try
            {
                // Opening the host throws AddressAlreadyInUseException when another process
                // already listens on this address; that is how a later instance recognizes itself.
                CurrentFirstInstance = new FirstInstance(serviceUri, newInstanceStarted);
                return true;
            }
            catch (AddressAlreadyInUseException)
            {
                using (var channelFactory = new ChannelFactory<IFirstInstance>(new NetNamedPipeBinding(), new EndpointAddress(serviceUri)))
                {
                    var proxy = channelFactory.CreateChannel();
                    try
                    {
                        // The operation is one-way, so this returns once the message is sent, not
                        // after the first instance has handled it.
                        proxy.HandleSubsequentInstance(CommandLineArguments);
                        return false;
                    }
                    catch { }
                    finally
                    {
                        var communicationObject = (ICommunicationObject)proxy;
                        try
                        {
                            // Close may throw on a faulted channel; Abort then runs regardless.
                            communicationObject.Close();
                        }
                        catch { }
                        finally
                        {
                            communicationObject.Abort(); // this usually has nothing to abort in HERE. we are just killing stuffs.
                        }
                    }
                }
            }

            // Reached when sending failed; the result is still false, because another instance
            // owns the address.
            return false;
        }

        public static void Close()
        {
            if (CurrentFirstInstance != null)
                CurrentFirstInstance.Close();
        }

        // https://stackoverflow.com/questions/1218644/getting-the-session-id-of-another-process
        private class NativeMethods
        {
            [DllImport("kernel32.dll")]
            public static extern bool ProcessIdToSessionId(
                uint dwProcessId,
                out uint pSessionId);
        }

        [ServiceContract(SessionMode = SessionMode.Allowed)]
        public interface IFirstInstance
        {
            [OperationContract(IsOneWay = true)]
            void HandleSubsequentInstance(string[] args);
        }

        /// <summary>
        /// Single instance mode is needed to pass an existing object to ServiceHost, so every call
        /// reaches this object.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Reentrant)]
        public class FirstInstance : IFirstInstance
        {
            private ServiceHost FirstInstanceHost { get; set; }
            private Action<string[]> NewInstanceStarted { get; set; }

            /// <summary>
            /// Hosting starts in the constructor; on an address clash it throws, and Manage catches
            /// that.
            /// </summary>
            public FirstInstance(string serviceUri, Action<string[]> newInstanceStarted)
            {
                FirstInstanceHost = new ServiceHost(this);
                FirstInstanceHost.AddServiceEndpoint(typeof(IFirstInstance), new NetNamedPipeBinding(), serviceUri);
                FirstInstanceHost.Open();
                NewInstanceStarted = newInstanceStarted;
            }

            public void HandleSubsequentInstance(string[] args)
            {
                NewInstanceStarted(args);
            }

            public void Close()
            {
                FirstInstanceHost.Close();
            }
        }
    }
}
