/*
 * Configures basic log4net output, then logs an info message and an error with an exception.
 */
#:project src/Logger/Logger.csproj
using log4net.Config;

BasicConfigurator.Configure();
Logger.Logger.Info("Started");
Logger.Logger.Error("Failed", new InvalidOperationException("Disk full"));
