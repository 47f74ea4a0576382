/*
 * Stand-in for the SimCards boards (USB hardware), which are not part of this project. A board
 * keeps the state it is given and reports on the console each value it receives.
 */
using System;
using System.Collections.Generic;
using SimDefinitions;

namespace SimCards
{
    public class SimCard
    {
        public string Den { get; }

        public SimCard(string den)
        {
            Den = den;
        }
    }

    public class SimCardMother : SimCard
    {
        /// <summary>
        /// The cockpit module the board drives: "MIP", "FWD_Overhead", "AFT_Overhead", "Pedestal".
        /// </summary>
        public string Owner { get; }

        public SimCardMother(string den, string owner) : base(den)
        {
            Owner = owner;
        }
    }

    /// <summary>
    /// A daughter board of 14 servos, plugged into a mother board.
    /// </summary>
    public class ServosDaughter : SimCard
    {
        public readonly bool[] Active = new bool[17];
        public readonly byte[] Values = new byte[17];

        public SimCardMother GetMotherBoard { get; }

        public ServosDaughter(string den, SimCardMother mother) : base(den)
        {
            GetMotherBoard = mother;
        }

        public void ActivateServo(byte servo, bool on)
        {
            Active[servo] = on;
            Console.WriteLine("{0}: servo {1} {2}", Den, servo, on ? "on" : "off");
        }

        /// <summary>
        /// 1 when the value reached an active servo, 0 when the servo is not active.
        /// </summary>
        public int SendServo(ServoNo servo, byte value, byte third)
        {
            if (!Active[(byte)servo])
                return 0;
            Values[(byte)servo] = value;
            Console.WriteLine("{0}: servo {1} = {2}", Den, (byte)servo, value);
            return 1;
        }
    }

    public static class SimCardsMger
    {
        private static readonly Dictionary<string, SimCard> moBoards = new Dictionary<string, SimCard>();

        /// <summary>
        /// Connects a board under its name.
        /// </summary>
        public static void Connect(SimCard board)
        {
            lock (moBoards)
                moBoards[board.Den] = board;
        }

        /// <summary>
        /// The connected board of that name, or null.
        /// </summary>
        public static SimCard Find(string den)
        {
            lock (moBoards)
                return den != null && moBoards.TryGetValue(den, out SimCard board) ? board : null;
        }
    }
}
