/*
 * The keys the calculator accepts. History strings store operations by member name, as '#' plus
 * the name, so renaming a member changes the stored tokens. Arithmetic and control keys use 100 to
 * 106, the other keys use 1 and 6 to 61, and 43 is unassigned. 54 to 61 are shifted keys of the
 * models that Calculator does not handle yet.
 */
namespace ClassicCalculator.Core
{
	public enum OperationType
	{
		NONE = 0,
		MODE = 1,
		PLUS = 100,
		MINUS = 101,
		MULT = 102,
		DIVIDE = 103,
		RESULT = 104,
		SHIFT = 105,

		SQRT = 6,
		POW2 = 7,
		LOG10 = 8,
		TENPOWX = 9,
		LN = 10,
		EEXPX = 11,
		DDIVC = 12,
		AXBDIVC = 13,
		GRADESARROW = 14,
		GRADES = 15,
		HYP = 16,
		SIN = 17,
		SINMIN1 = 18,
		COS = 19,
		COSMIN1 = 20,
		TAN = 21,
		TANMIN1 = 22,
		CHANGESIGN = 23,
		SQRT3 = 24,
		ENG = 25,
		BRA0 = 26,
		BRA1 = 27,
		XTOY = 28,
		XTOM = 29,//(2nd: 3rd) 
		ONEDIVX = 30,
		FACTORIAL = 31,
		MRMIN = 32,
		MR = 33,
		MRADD = 34,
		MRSUBSTRACT = 35,
		XPOWY = 36, //(2nd: Y)
		XPOW1DIVY = 37,// (2nd: R)
		PI = 38,
		PERCENT = 39,
		RND = 40,
		RAN = 41,
		COMMA = 42,
		C = 44,
		AC = 45,
		ENGARROW = 46,
		EXP = 47,
		SD = 48,
		COMP = 49,
		KOUT = 50,
		RTOP = 51,
		RTOR = 52,
		DOUBLECERO = 53,
		MRCE = 54,
		KMINDISPDT = 55,
		KMDENS = 56,
		KLOG2 = 57,
		KLOG10 = 58,
		KLOGXBASEY = 59,
		PERM = 60,
		HEX = 61,
		REMOVE = 106 // no cambiar el número
	}
}
