/*
 * Adds an assembly file to the global assembly cache or removes it, using the Publish class from
 * System.EnterpriseServices.Internal. Main checks the argument count, then that the file exists,
 * then acts on the verb, and reports each outcome only through the process exit code.
 */
using System;
using System.IO;
using System.EnterpriseServices;
using System.EnterpriseServices.Internal;

namespace GACInstall
{
	class Program
	{
		static void Main(string[] args)
		{
			// Both a verb and a file path are required; any other count prints usage and exits
			// with 1.
			if (args.Length != 2)
			{
				Console.WriteLine("GacInstall 1.0" + Environment.NewLine + Environment.NewLine
					+ "  Copyright 2004-2005 - All rights reserved" + Environment.NewLine
					+ "  Written by Jane Sample (http://www.sample-author.example/)" + Environment.NewLine
					+ Environment.NewLine
					+ "The syntax of this tool is:" + Environment.NewLine
					+ Environment.NewLine
					+ "For install your helloworld.dll into GAC type:" + Environment.NewLine
					+ Environment.NewLine
					+ "    gacinstall install helloworld.dll" + Environment.NewLine
					+ Environment.NewLine
					+ "For remove your helloworld.dll from GAC type:" + Environment.NewLine
					+ Environment.NewLine
					+ "    gacinstall remove helloworld.dll" + Environment.NewLine
					+ Environment.NewLine
					+ "Exit codes:" + Environment.NewLine 
					+ Environment.NewLine 
					+ "0 - No error, Successful operation" + Environment.NewLine
					+ "1 - Invalid params number, showing this help" + Environment.NewLine
					+ "2 - File in argument 1 doesn't exists" + Environment.NewLine
					+ "3 - Invalid argument 0 (must be \"install\" or \"remove\")" + Environment.NewLine
					+ "4 - Exception raised by the publish class method invocation");

				Environment.ExitCode = 1;

				return;
			}

			// A missing file gives exit code 2 with no message.
			if (!File.Exists(args[1]))
			{
				Environment.ExitCode = 2;

				return;
			}

			Publish classPublish = new Publish();

			try
			{
				// String.Compare here is case-sensitive, so "Install" falls through to exit code
				// 3.
				if (String.Compare(args[0], "install") == 0) classPublish.GacInstall(args[1]);

				else if (String.Compare(args[0], "remove") == 0) classPublish.GacRemove(args[1]);

				else
				{
					Environment.ExitCode = 3;

					return;
				}
			}
			catch
			{
				// Any exception from the Publish call is discarded and shows only as exit code 4.
				Environment.ExitCode = 4;

				return;
			}

			Environment.ExitCode = 0;
		}
	}
}
