/*
 * Shared string constants holding display names for two aircraft models and for cockpit sections
 * such as the MCP, pedestal, MIP and the forward and aft overheads.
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
