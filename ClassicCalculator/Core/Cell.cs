/*
 * Kinds of entry cell, numbered 0 to 7: a number, the four arithmetic operators, percent, and
 * opening and closing parentheses.
 */
namespace ClassicCalculator.Core
{
    public enum Cell
    {
        Number = 0
        ,
        Suma = 1
        ,
        Resta = 2
        ,
        Multiplicacion = 3
        ,
        Division = 4
        ,
        Percentaje = 5
        ,
        OpenParentesis = 6
        ,
        CloseParentesis = 7
    }
}
