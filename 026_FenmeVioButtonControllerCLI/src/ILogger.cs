/*
 * Abstract base for a logger: subclasses take each log entry and report their current LogLevel.
 */
namespace FenmeVioButtonControllerCLI
{
    public abstract class ILogger
    {
        abstract public void Log(LogLevel logLevel, string module, string message, string className, string methodName, int lineNumber);
        abstract public LogLevel LogLevel();
    }
}
