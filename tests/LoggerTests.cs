/*
 * Checks that each Logger.Logger level method writes one event with its level, logger name and
 * message, and passes the exception through.
 */
using System;
using System.Linq;
using log4net.Appender;
using log4net.Config;
using Xunit;
using L = Logger.Logger;

public class LoggerTests
{
	static void Check(Exception ex, params Action<string>[] calls)
	{
		var memory = new MemoryAppender();
		// Attaches the memory appender to the repository behind L.Log, so wrapper events are
		// captured.
		BasicConfigurator.Configure(L.Log.Logger.Repository, memory);
		string[] levels = { "DEBUG", "INFO", "WARN", "ERROR", "FATAL" };
		for (int i = 0; i < levels.Length; i++)
			calls[i](levels[i]);
		var events = memory.GetEvents();
		Assert.Equal(levels.Select(l => $"Logger.Logger {l} {l}"), events.Select(e => $"{e.LoggerName} {e.Level} {e.RenderedMessage}"));
		// With ex null, this requires events to carry no exception.
		Assert.All(events, e => Assert.Same(ex, e.ExceptionObject));
	}

	[Fact]
	public void LogsMessageAtItsLevel()
	{
		Check(null, L.Debug, L.Info, L.Warn, L.Error, L.Fatal);
	}

	[Fact]
	public void LogsExceptionAtItsLevel()
	{
		var ex = new Exception();
		Check(ex, m => L.Debug(m, ex), m => L.Info(m, ex), m => L.Warn(m, ex), m => L.Error(m, ex), m => L.Fatal(m, ex));
	}
}
