/*
 * Byte codes for the receiving board: NoBoard is 0, Arduino is 1, and the rest run from 0x11 to
 * 0x16.
 */
namespace SimDefinitions
{
    public enum ReceivingBoard : byte
    {
        NoBoard,
        Arduino,
        ArSiDO64A = 0x11,
        ArSiDO64B = 0x12,
        ArSiDI64A = 0x13,
        ArSiDI64B = 0x14,
        ArSiDIS32A = 0x15,
        ArSiDIS32B = 0x16
    }
}
