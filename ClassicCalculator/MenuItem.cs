/*
 * Drawer menu actions, numbered from zero in declaration order.
 */
namespace ClassicCalculator
{
    public enum MenuItem
    {
        CalculationSelection,
        ShowApplication,
        Rate,
        Configuration,
        FullScreen,
        Market
    }
}
