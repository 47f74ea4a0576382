/*
 * Two connection flags, usable only inside this assembly; both start false.
 */
namespace SimDefinitions
{
    internal struct DinamicData
    {
        public bool simulatorConnected;
        public bool simcardsConnected;
    }
}
