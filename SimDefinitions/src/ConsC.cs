namespace SimDefinitions
{
    /// <summary>
    /// Logic values for inputs and outputs that are active low, next to the plain ones.
    /// </summary>
    public static class ConsC
    {
        /// <summary>
        /// Inverted logic: _OFF is true and _ON is false, the opposite of OFF and ON below.
        /// </summary>
        public const bool _OFF = true;
        public const bool _ON = false;

        /// <summary>
        /// Hardware levels are active low: 0 means on and 1 means off.
        /// </summary>
        public const int HW_OFF = 1;
        public const int HW_ON = 0;

        /// <summary>
        /// Valor Lógico Cerrado
        /// </summary>
        public const bool OFF = false;
        /// <summary>
        /// Valor Lógico Activo
        /// </summary>
        public const bool ON = true;
    }
}
