/*
 * Names of the custom HTTP headers for product, reliable reads, correlation id, node, call timing
 * and session expiry. Being const, these values are copied into the code that uses them at build
 * time, so changing one requires rebuilding every user.
 */
namespace QUASAREN.Platform
{
    /// <summary>
    /// Constants used within QUASAREN headers
    /// </summary>
    public static class QUASARENHttpHeaderKeys
    {
        public const string ProductIdentification = "QUASARENProduct";
        public const string ReliableReads = "QUASARENReliableReads";
        public const string CorrelationId = "QUASARENCorrelationId";
        public const string Node = "QUASARENNode";
        public const string CallDuration = "QUASARENCallDuration";
        public const string CallStart = "QUASARENCallStart";
        public const string CallEnd = "QUASARENCallEnd";
        public const string SessionExpiration = "QUASARENSessionExpiration";
    }
}
