/*
 * Holds fixed display strings naming two aircraft models and six cockpit panel sections; as
 * consts, their text is built into each using assembly.
 */
namespace SimDefinitions
{
    public static class ConsFS
    {
        public const string B737NG = "Boeing 737-NG";
        public const string B737MAX = "Boeing 737 MAX";
        public const string MCP = "MCP";
        public const string PEDESTAL = "Pedestal";
        public const string MIP = "MIP";
        public const string FWD_OVER = "FWD_Overhead";
        public const string AFT_OVER = "AFT_Overhead";
        public const string CDU = "CDU";
    }
}
