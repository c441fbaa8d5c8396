/*
 * Runs Pipe end to end: sends fail with no server, arrive unchanged while it runs, and fail again
 * after StopServer.
 */
using System.Collections.Concurrent;
using FTPRushCore;
using Xunit;

public class PipeTests
{
	[Fact]
	public void HandsEachLaunchMessageToTheRunningCopy()
	{
		Assert.False(Pipe.SendMessage("FTPRushPipeMessage\r\n"));
		// MessageReceived fires on a pool thread, so a blocking collection hands messages back.
		var received = new BlockingCollection<string>();
		Pipe.MessageReceived += received.Add;
		Pipe.StartServer();
		try
		{
			foreach (var message in new[] { "FTPRushPipeMessage\r\nC:\\a b.txt\r\n\r\n", "FTPRushPipeMessage\r\n" })
			{
				Assert.True(Pipe.SendMessage(message));
				Assert.True(received.TryTake(out var got, 5000));
				Assert.Equal(message, got);
			}
		}
		finally
		{
			Pipe.StopServer();
			Pipe.MessageReceived -= received.Add;
		}
		Assert.False(Pipe.SendMessage("FTPRushPipeMessage\r\n"));
	}
}
