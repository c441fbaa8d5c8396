using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace FTPRushCore
{
	/// <summary>
	/// Hands a later launch's message to the running copy over one named pipe.
	/// </summary>
	public static class Pipe
	{
		const string Name = "FTPRushPipe";
		static CancellationTokenSource stop;

		/// <summary>
		/// Raised on a pool thread with each whole message that a later launch sends.
		/// </summary>
		public static event Action<string> MessageReceived;

		/// <summary>
		/// Returns false when no copy is listening.
		/// </summary>
		public static bool SendMessage(string message)
		{
			var client = new NamedPipeClientStream(".", Name, PipeDirection.Out);
			try
			{
				client.Connect(500);
			}
			catch (TimeoutException)
			{
				client.Dispose();
				return false;
			}
			using (var writer = new StreamWriter(client))
			{
				writer.Write(message);
			}
			return true;
		}

		public static void StartServer()
		{
			stop = new CancellationTokenSource();
			Listen(stop.Token);
		}

		public static void StopServer()
		{
			stop.Cancel();
		}

		static async void Listen(CancellationToken token)
		{
			string message;
			using (var server = new NamedPipeServerStream(Name, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
			using (token.Register(server.Dispose))
			{
				try
				{
					await server.WaitForConnectionAsync().ConfigureAwait(false);
					message = new StreamReader(server).ReadToEnd();
				}
				catch (Exception) when (token.IsCancellationRequested)
				{
					// StopServer closed the pipe.
					return;
				}
			}
			Listen(token);
			MessageReceived?.Invoke(message);
		}
	}
}
