using System.Text;

namespace SimDefinitions {
    /// <summary>
    /// Component kinds stored in one byte; NN is 0, the value a zeroed field takes.
    /// </summary>
    public enum CompType : byte
    {
        NN = 0,
        /// <summary>
        /// NA is 1, so a default of 0 gives NN and not NA.
        /// </summary>
        NA,

        PCB,
        ToggleSwitch,
        PushButton,
        Led,
        Annunciator,
        Resistor,
        Battery,
        Pack,
        Solenoid,
        Rele,
        Display7S,
        Rotary,
        Encoder,
        Casing,
        Comp,
        Frame,
        SismoComp,
        Servo,
        MicroSwitch,
        Terminal,
        Connector,
        Diode,
        Capacitator,
        Pot,
        Chip,
        RawMat,

        /// <summary>
        /// Members continue in one numbered sequence, so insert new kinds only at the end to keep
        /// stored values valid.
        /// </summary>
        NetComp,
        Hardware,
        Cable,
        PCComp,
        InjPlastic,
        Rack,
        Tool,
        Fusible,
        Sticker,
        CockpitComp,
        Motor,
        PowerSupply,
        SimCard,
        Board,
        SwitchGear,
        Varistor,
        Knob,
        Software,

        ArsiCard,
        Transistor,
    }
}
