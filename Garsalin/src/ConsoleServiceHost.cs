using System;

namespace Garsalin
{
    /// <summary>
    /// Hosts a service that implements IHostableService. Pretty simple to use. IMPORTANT!!! 
    /// This technically doesn't get hosted by the OS, which makes installation a little bit
    /// more messy. I've tried to make it very easy to get past this issue, but it's still
    /// the case that the user's of your app must start processes at boot for this to work.
    /// </summary>
    public class ConsoleServiceHost
    {
        /// <summary>
        /// Easiest way to host a service. No complication involved. Just pass in your
        /// IHostableService as a generic. You can supply arguments if you want.
        /// </summary>
        /// <typeparam name="TServiceType"></typeparam>
        /// <param name="args"></param>
        public static void Host<TServiceType>(params string[] args) where TServiceType : IHostableService, new()
        {
            // The service must have a parameterless constructor. Exactly one instance is used for
            // the whole session.
            TServiceType hostableService = new TServiceType();

            // Starting at 1 makes the first loop pass start the service without asking the user.
            int cmd = 1;
            bool isRunning = false;
            bool isPaused = false;

            while (true)
            {
                switch (cmd)
                {
                    // -1 marks unparsable input. Nothing runs, and the menu is shown again.
                    case -1:
                        break;

                    case 0:
                        // Exit skips Stop when the service is not running or cannot be stopped.
                        // The host still returns.
                        if (!isRunning || !hostableService.CanStop)
                            return;

                        Console.WriteLine("Stopping {0}...", hostableService.ServiceName);
                        hostableService.Stop();
                        return;

                    case 1:
                        if (isRunning)
                        {
                            Console.WriteLine("ERROR: The service is already running.");
                        }
                        else
                        {
                            Console.WriteLine("Starting {0}...", hostableService.ServiceName);
                            hostableService.Start(args);
                            isRunning = true;
                        }

                        break;

                    case 2:
                        if (!isRunning)
                        {
                            Console.WriteLine("ERROR: The service is not running.");
                        }
                        else if (!hostableService.CanStop)
                        {
                            Console.WriteLine("ERROR: The service cannot be stopped.");
                        }
                        else
                        {
                            Console.WriteLine("Stopping {0}...", hostableService.ServiceName);
                            hostableService.Stop();
                            isRunning = false;
                            isPaused = false;
                        }

                        break;

                    case 3:
                        if (!isRunning)
                        {
                            Console.WriteLine("ERROR: The service is not running.");
                        }
                        else if (isPaused)
                        {
                            Console.WriteLine("ERROR: The service is already paused.");
                        }
                        else if (!hostableService.CanPauseAndContinue)
                        {
                            Console.WriteLine("ERROR: The service cannot be paused or continued.");
                        }
                        else
                        {
                            Console.WriteLine("Pausing {0}...", hostableService.ServiceName);
                            hostableService.Pause();
                            // Cleared by Continue, and by Stop.
                            isPaused = true;
                        }

                        break;

                    case 4:
                        if (!isRunning)
                        {
                            Console.WriteLine("ERROR: The service is not running.");
                        }
                        else if (!isPaused)
                        {
                            Console.WriteLine("ERROR: The service is not paused.");
                        }
                        else if (!hostableService.CanPauseAndContinue)
                        {
                            Console.WriteLine("ERROR: The service cannot be paused or continued.");
                        }
                        else
                        {
                            Console.WriteLine("Continuing {0}...", hostableService.ServiceName);
                            hostableService.Continue();
                            isPaused = false;
                        }

                        break;
                }

                // The nested conditional reports Stopped before it considers isPaused.
                Console.WriteLine("The service is currently {0}.", isRunning ? isPaused ? "Paused" : "Running" : "Stopped");
                Console.Write("\r\nService Host options:\r\n0 - Exit\r\n1 - Start\r\n2 - Stop\r\n3 - Pause\r\n4 - Continue\r\n\r\nPlease enter an option: ");

                // ReadLine returns null at end of input. What ParseAs does with null depends on
                // that extension.
                string option = Console.ReadLine();

                // Any number outside 0 to 4 matches no case. The loop just redisplays the menu.
                option.ParseAs<int>(i => { cmd = i; }, () => { Console.WriteLine("ERROR: Option invalid."); cmd = -1; });

                Console.WriteLine();
            }
        }
    }
}
