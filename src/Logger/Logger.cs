/*
 * Static facade that sends messages, with or without an exception, to a single log4net logger at
 * five levels; callers need no setup, since the first call creates the logger.
 */
using System;
using log4net;

namespace Logger
{
	public class Logger
	{
		private static ILog log;

		public static ILog Log
		{
			// The first access fetches the logger named for this class and stores it in the field,
			// so later calls reuse it.
			get { return log ?? (log = LogManager.GetLogger(typeof(Logger))); }
		}

		public static void Error(string message)
		{
			Log.Error(message);
		}

		/// <summary>
		/// The exception goes to log4net alongside the message.
		/// </summary>
		public static void Error(string message, Exception ex)
		{
			Log.Error(message, ex);
		}

		public static void Debug(string message)
		{
			Log.Debug(message);
		}

		public static void Debug(string message, Exception ex)
		{
			Log.Debug(message, ex);
		}

		public static void Fatal(string message)
		{
			Log.Fatal(message);
		}

		public static void Fatal(string message, Exception ex)
		{
			Log.Fatal(message, ex);
		}

		public static void Info(string message)
		{
			Log.Info(message);
		}

		public static void Info(string message, Exception ex)
		{
			Log.Info(message, ex);
		}

		public static void Warn(string message)
		{
			Log.Warn(message);
		}

		public static void Warn(string message, Exception ex)
		{
			Log.Warn(message, ex);
		}
	}
}
