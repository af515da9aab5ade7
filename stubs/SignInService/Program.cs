// Stand-in for the cloud sign-in service, which cannot be had here: serves the login and refresh
// calls of the SmartBrowser's ApiClient on 127.0.0.1 for the users named on its command line.
using System;
using System.Collections.Generic;

namespace SignInService
{
    public static class Program
    {
        /// <summary>
        /// SignInService PORT EMAIL:PASSWORD [EMAIL:PASSWORD ...]; runs until Enter is pressed.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SignInService PORT EMAIL:PASSWORD [EMAIL:PASSWORD ...]");
                return 2;
            }
            var users = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                int colon = args[i].IndexOf(':');
                users[args[i].Substring(0, colon)] = args[i].Substring(colon + 1);
            }
            using var server = new SignInServer(port, users);
            Console.WriteLine($"Sign-in service on {server.Address} for {users.Count} user(s); Enter stops it.");
            Console.ReadLine();
            return 0;
        }
    }
}
