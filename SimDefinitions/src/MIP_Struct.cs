/*
 * Plain value struct holding flap, gear, spoiler and brake control positions as doubles and
 * integers.
 */
namespace SimDefinitions
{
    #region Structs
    public struct MIP_Struct
    {
        public double Flaps_Handle_Percent;
        public int Gear_Handle_Position;
        public int Spoilers_Armed;
        public double Spoilers_Handle_Position;
        public double Brake_Left_Position;
        public double Brake_Right_Position;
    }
    #endregion
}
