/*
 * Entry modes numbered 0 to 5. ModeManagerAdvanced.Mode maps each non-default value to its mode
 * instance.
 */
namespace ClassicCalculator.Core
{
    public enum Modes
    {
        Default = 0,	// Estandar
        ModeAxBdivC = 1,// AxB/C
        ModeEng = 2,	// Eng
        ModeSd = 3,		// Sd
        ModeExponent = 4,	// Ex
        ModeGrades = 5		// Grados
    }
}
