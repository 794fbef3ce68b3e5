using System;

using Xunit.Runner.InProc.SystemConsole;

namespace Advanced.Data.Tests
{
	/// <summary>
	/// Runs the tests and exits with the runner's result. On returning from Main, Mono aborts the thread-pool
	/// work item that the runner queues last, and often crashes doing so after the tests have passed.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Environment.Exit(ConsoleRunner.Run(args).GetAwaiter().GetResult());
		}
	}
}
