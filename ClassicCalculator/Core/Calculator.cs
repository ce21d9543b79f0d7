/*
 * Turns key presses into calculator state and tells the host what to redraw. The number being
 * typed is kept as a string, and a second decimal value holds the left operand of the pending
 * binary operation. Digit keys, SetDecimalActive and OperationDeleteDigit edit that string.
 * SetOperationButton runs unary functions in place, or folds the entry into the pending operation
 * and stores the result as the new left operand. Temporary modes such as shift, hyp, exponent
 * entry, engineering shift, fraction, degree display and a-b/c entry live in flags that most
 * operations clear together afterwards. Each state change ends with RefreshScreen, which calls the
 * SetLabel callback, and operation keys also send a before/after snapshot to RefreshMemoryList.
 */
using Android.Helpers;
using System;
using System.Collections.Generic;

namespace ClassicCalculator.Core
{
    public class Calculator
    {
        /// <summary>
        /// Digit limit: typing stops at this many digits, not counting the decimal point or the
        /// minus sign, and ToString truncates longer entries to it.
        /// </summary>
        public int MAX_DIGITS;
        /// <summary>
        /// Display callback that RefreshScreen invokes with this calculator and a flag saying
        /// whether the number itself changed; left null, redraws are skipped.
        /// </summary>
        public System.Action<object, bool> SetLabel;
        public System.Action SetOff;
        /// <summary>
        /// Receives a snapshot of the pending operation, stored operand and entry from before and
        /// after each SetOperationButton call.
        /// </summary>
        public System.Action<MemoryListContext> RefreshMemoryList;
        /// <summary>
        /// Invoked for keys that have no behaviour yet, such as BRA0, XTOY, SD or COMP.
        /// </summary>
        public System.Action OnDevelopment;

        public System.Action<Dictionary<string, object>> SaveMemory;
        public System.Action<Dictionary<string, Type>> RecoverMemory;

        /// <summary>
        /// The entry ("ActualMemory"), the pending operand ("Memory") and the MR register ("MR"),
        /// each converted to the type asked for; keys not asked for are left out.
        /// </summary>
        public virtual Dictionary<string, object> GetMemoryData(Dictionary<string, Type> data)
        {
            var values = new Dictionary<string, object> { { "ActualMemory", this.GetActualMemoryDecimal() }, { "Memory", this._memory }, { "MR", this._MR } };
            var result = new Dictionary<string, object>();
            foreach (var item in data)
            {
                if (values.ContainsKey(item.Key))
                    result[item.Key] = Convert.ChangeType(values[item.Key], item.Value);
            }
            return result;
        }

        /// <summary>
        /// Puts back the values that GetMemoryData gave out, under the same keys.
        /// </summary>
        public virtual void SetMemoryData(Dictionary<string, object> data)
        {
            object value;
            if (data.TryGetValue("ActualMemory", out value))
                this.SetActualMemory(Convert.ToDouble(value));
            if (data.TryGetValue("Memory", out value))
                this._memory = Convert.ToDecimal(value);
            if (data.TryGetValue("MR", out value))
                this._MR = Convert.ToDecimal(value);
            this.RefreshScreen(true);
        }


        /// <summary>
        /// User memory register, driven by the MR, MRMIN, MRADD and MRSUBSTRACT keys; it is
        /// separate from _memory.
        /// </summary>
        private decimal _MR = 0;
        private MathematicalMode _actualMode;
        private bool _isParOpened = false;
        /// <summary>
        /// Set by every SetActualMemory and digit press and cleared only by Reset; PLUS, MINUS,
        /// MULT and DIVIDE are ignored while it is false, so an operator pressed right after a
        /// reset does nothing.
        /// </summary>
        private bool _isWriteValue = false;
        /// <summary>
        /// Whether the entry string already holds a '.'; it stops a second point being appended and
        /// decides whether ToString adds a trailing '.'.
        /// </summary>
        private bool _isDecimalActive = false;
        private bool _isModeValuePressed = true;
        /// <summary>
        /// When set, ToString shows the entry as a fraction; DDIVC turns it on and
        /// DisableTemporalFunctions turns it off.
        /// </summary>
        private bool _isFraction = false;
        private bool _isHypPressed = false;
        private bool _isModePressed = false;

        private bool _isOnError = false;
        private bool _isShiftPressed = false;
        private bool _isGradesPressed = false;
        /// <summary>
        /// Marks that the entry shows a result, so the next digit or decimal point starts a new
        /// entry instead of appending.
        /// </summary>
        private bool _isFinishedOperation = false;

        /// <summary>
        /// a-b/c entry: the flag turns the mode on, the position counts extra AXBDIVC presses, and
        /// the array keeps the parts entered before the current one.
        /// </summary>
        private bool _isAporBdivC = false;
        private int _isAporBdivCPosition = 0;
        private double[] _isAporBdivElements = new double[2];

        /// <summary>
        /// Left operand of the pending binary operation, written by CopyActualMemoryToMemory after
        /// an operator key or a result.
        /// </summary>
        private decimal _memory = 0;
        public Random rnd;
        /// <summary>
        /// Entry as typed, for example "0", "12" or "3.5"; it is parsed again whenever a numeric
        /// value is needed.
        /// </summary>
        public string ActualMemory { get; set; }


        //
        // Propriedades
        //
        public OperationType parentesisOperarion { get; set; } = OperationType.NONE;
        /// <summary>
        /// When greater than zero while a parenthesis is open, ToString puts a two-digit "C" label
        /// before the number.
        /// </summary>
        public int memoryPosition;
        /// <summary>
        /// Private alias for ActualMemory, so both names read and write the same string.
        /// </summary>
        private string _actualMemory
        {
            get
            {
                return this.ActualMemory;
            }
            set
            {
                this.ActualMemory = value;
            }
        }
        public bool IsParOpened
        {
            get
            {
                return this._isParOpened;
            }
            set
            {
                this._isParOpened = value;
            }
        }
        /// <summary>
        /// Private alias for parentesisOperarion, the pending operation that OperateData applies.
        /// </summary>
        private OperationType _operation
        {
            get
            {
                return this.parentesisOperarion;
            }
            set
            {
                this.parentesisOperarion = value;
            }
        }

        public bool IsGradesActive
        {
            get
            {
                return this._isGradesPressed;
            }
        }

        //
        // Metodos publicos
        //
        public Calculator(int maxDigits = 10)
        {
            this.MAX_DIGITS = maxDigits;
            this.ActualMemory = "0";
            this.parentesisOperarion = OperationType.NONE;
            this.rnd = new Random();
            this.Reset(false, 0.0, 0, 0);
        }
        public bool IsSdMode { get; set; }
        public int ExpPosition { get; set; }

        public bool IsExp { get; set; }
        public bool IsExpMode { get; set; }

        public bool IsEngMode { get; set; }
        /// <summary>
        /// Exponent shown as two digits with zero padding, e.g. 5 gives "05" and -5 gives "-05";
        /// empty while in error.
        /// </summary>
        public string ExpToString
        {
            get
            {
                if (!this._isOnError)
                {
                    return this.ExpPosition.ToString("00");
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Sign test on the pending left operand _memory, not on the MR register.
        /// </summary>
        public bool IsMemoryPositive
        {
            get
            {
                return this.GetMemoryDouble() >= 0.0;
            }
        }

        public MathematicalMode ActualMode
        {
            get
            {
                return this._actualMode;
            }
            set
            {
                this._actualMode = value;
            }
        }

        /// <summary>
        /// True when the MR register is non-zero, so a stored zero reads as no memory.
        /// </summary>
        public bool HasMemory
        {
            get
            {
                return this._MR != 0;
            }
        }
        public decimal MR
        {
            get
            {
                return this._MR;
            }
            set
            {
                this._MR = value;
            }
        }

        public bool IsModePressed
        {
            get
            {
                return this._isModePressed;
            }
        }

        public bool IsShiftPressed
        {
            get
            {
                return this._isShiftPressed;
            }
        }

        public bool IsModeValuePressed
        {
            get
            {
                return this._isModeValuePressed;
            }
        }

        public bool IsHypPressed
        {
            get
            {
                return this._isHypPressed;
            }
        }

        public double GetMemoryDouble()
        {
            return Convert.ToDouble(this._memory);
        }
        public decimal GetMemoryDecimal()
        {
            return this._memory;
        }
        /// <summary>
        /// Parses the entry string; infinity or NaN raises the error flag but is still returned,
        /// while a parse failure raises the error flag and returns 0.
        /// </summary>
        public double GetActualMemoryDouble()
        {
            try
            {
                double value = CalculatorExtension.ToDesignDouble(this._actualMemory);
                this.CheckIsError(value);
                return value;
            }
            catch (Exception)
            {
                this._isOnError = true;
                return 0.0;
            }
        }

        /// <summary>
        /// Decimal form of the entry, used for the exact arithmetic in OperateData and for the MR
        /// register; a parse failure raises the error flag and returns 0.
        /// </summary>
        public decimal GetActualMemoryDecimal()
        {
            try
            {
                return CalculatorExtension.ToDesignDecimal(this._actualMemory);
            }
            catch (Exception)
            {
                this._isOnError = true;
                return 0;
            }
        }

        /// <summary>
        /// A lone "0" is replaced so entries get no leading zero, e.g. "0" then 7 gives "7", while
        /// "0." then 7 gives "0.7".
        /// </summary>
        public void AddInteger(int number)
        {
            if (this._actualMemory.Equals("0"))
            {
                this._actualMemory = number.ToString();
                return;
            }
            this._actualMemory = this._actualMemory + number.ToString();
        }

        /// <summary>
        /// Stores a computed value as the new entry: it rounds to 15 decimal places, formats
        /// through LocationHelper, and recomputes the decimal flag from the new string. A
        /// formatting failure raises the error flag and keeps the old string.
        /// </summary>
        public void SetActualMemory(double number)
        {
            this._isWriteValue = true;
            try
            {
                number = Math.Round(number, 15);
                this._actualMemory = LocationHelper.ConvertToString(number);
            }
            catch (Exception)
            {
                this._isOnError = true;
            }
            this.CheckDecimalActive();
        }

        /// <summary>
        /// Looks only for '.', so the flag follows the string the formatting helper produced.
        /// </summary>
        private void CheckDecimalActive()
        {
            this._isDecimalActive = this._actualMemory.IndexOf('.') > -1;
        }
        private void CheckIsError(double value)
        {
            if (double.IsInfinity(value) || double.IsNaN(value) || double.IsNegativeInfinity(value) || double.IsPositiveInfinity(value))
            {
                this._isOnError = true;
            }
        }
        /// <summary>
        /// Builds the display text. Error shows "-E-", then degree-minute-second, fraction, a-b/c
        /// and engineering forms take precedence in that order, and plain entry is the fallback.
        /// Long plain entries are then cut to MAX_DIGITS, and a trailing '.' is added when the entry
        /// has no decimal point.
        /// </summary>
        public override string ToString()
        {
            if (this._isOnError)
            {
                return "-E-";
            }
            if (this._isGradesPressed)
            {
                return OperationHelper.ConvertDoubleToDegreeAngleStr(this.GetActualMemoryDouble());
            }
            string text;
            if (this._isFraction)
            {
                text = FractionConverterHelper.DoubleToFraction(this.GetActualMemoryDouble(), 1E-07, 40);
            }
            else if (this._isAporBdivC)
            {
                // Position 0 shows the first stored part and the current entry joined by a
                // separator character; later positions show both stored parts before the entry.
                if (this._isAporBdivCPosition == 0)
                {
                    text = string.Format("{0}?{1}", NumberConversionHelper.ConvertDoubleToString(this._isAporBdivElements[0]), NumberConversionHelper.ConvertDoubleToString(this.GetActualMemoryDouble()));
                }
                else
                {
                    text = string.Format("{0}?{1}?{2}", NumberConversionHelper.ConvertDoubleToString(this._isAporBdivElements[0]), NumberConversionHelper.ConvertDoubleToString(this._isAporBdivElements[1]), NumberConversionHelper.ConvertDoubleToString(this.GetActualMemoryDouble()));
                }
                this.CheckDecimalActive();
            }
            else if (this.IsEngMode)
            {
                // Scales the value by ten to the minus ExpPosition, e.g. 12345 with ExpPosition 3
                // shows 12.345.
                text = (Math.Pow(10.0, -this.ExpPosition) * this.GetActualMemoryDouble()).ToString("0.#############");
            }
            else
            {
                text = string.Empty;
                if (this.memoryPosition > 0 && this._isParOpened)
                {
                    text += string.Format("C{0:00}             ", this.memoryPosition);
                }
                text += this._actualMemory;
            }
            // Counts digits only, e.g. "-1.25" counts 3. With MAX_DIGITS 10 and "123456789012",
            // the cut length is min(min(10, 12), 12) = 10, plus one each if the text has a minus
            // sign or a point, so the display becomes "1234567890" and then "1234567890.". Only
            // the plain entry is cut; fraction, a-b/c and engineering forms are shown whole.
            int length = this._actualMemory.Replace(".", string.Empty).Replace("-", string.Empty).Length;
            if (length >= this.MAX_DIGITS && !this._isParOpened && !this._isFraction && !this._isAporBdivC && !this.IsEngMode)
            {
                int cutLength = Math.Min(Math.Min(this.MAX_DIGITS, text.Length), length) + ((!text.Contains("-")) ? 0 : 1) + ((!text.Contains(".")) ? 0 : 1);
                text = text.Substring(0, cutLength);
            }
            // A calculator display always shows a point, so whole numbers get a trailing '.',
            // unless the engineering form already shows one; in a-b/c mode one is also added when
            // the current value prints without a point.
            if (!this._isDecimalActive && !(this.IsEngMode && text.Contains(".")))
            {
                text += ".";
            }
            else if (this._isAporBdivC && NumberConversionHelper.ConvertDoubleToString(this.GetActualMemoryDouble()).IndexOf('.') == -1)
            {
                text += ".";
            }
            return text;
        }
        /// <summary>
        /// Same digit count as ToString; SetPressNumber checks it to stop appending once the limit
        /// is reached.
        /// </summary>
        public bool IsMaxDigits()
        {
            return this._actualMemory.Replace(".", string.Empty).Replace("-", string.Empty).Length >= this.MAX_DIGITS;
        }
        /// <summary>
        /// Appends '.' only when the flag goes from off to on, so pressing the point key twice adds
        /// only one point. Turning the flag off leaves the string unchanged.
        /// </summary>
        public void SetDecimalActive(bool value)
        {
            if (value && !this._isDecimalActive)
            {
                this._actualMemory += ".";
            }
            this._isDecimalActive = value;
        }
        public void SetModeActive(bool value)
        {
            this._isModePressed = value;
        }

        /// <summary>
        /// Does nothing when no SetLabel callback is attached.
        /// </summary>
        public void RefreshScreen(bool refreshNumber = true)
        {
            if (this.SetLabel != null)
            {
                this.SetLabel(this, refreshNumber);
            }
        }
        /// <summary>
        /// Copies the entry into the left operand through its decimal form, so later operations use
        /// decimal precision.
        /// </summary>
        private void CopyActualMemoryToMemory()
        {
            this._memory = this.GetActualMemoryDecimal();
        }


        //
        // Metodos de conversão
        //
        public void SetConvertNumber(MathematicalMode toMode, double numero)
        {

            this.SetActualMemory(ConvertNumber(toMode, numero));
        }
        public double ConvertNumber(MathematicalMode toMode, double number)
        {
            return NumberConversionHelper.ConvertNumber(this._actualMode, toMode, number);

        }
        /// <summary>
        /// Converts a number from radians into the current angle mode.
        /// </summary>
        public double ConvertNumber(double number)
        {
            return NumberConversionHelper.ConvertNumber(MathematicalMode.Rad, this._actualMode, number);

        }
        /// <summary>
        /// Clears the one-shot display and entry modes (hyp, exponent, engineering, fraction,
        /// degree display and a-b/c) but leaves shift, mode and the decimal flag as they are.
        /// </summary>
        private void DisableTemporalFunctions()
        {
            this.SetHypActive(false);
            this.IsExp = false;
            this.IsEngMode = false;
            this._isFraction = false;
            this.SetExpMode(false);
            this.ExpPosition = 0;
            this._isGradesPressed = false;
            this.ClearIsAporBdivC();
        }
        /// <summary>
        /// Calls DisableTemporalFunctions, then clears the decimal, mode and shift flags. It
        /// finally recomputes the decimal flag from the string, so an entry that still holds a
        /// point keeps the flag set.
        /// </summary>
        private void DisableTemporalModes()
        {
            this.DisableTemporalFunctions();
            this.SetDecimalActive(false);
            this.SetModeActive(false);
            this.SetShiftActive(false);
            this.CheckDecimalActive();
        }
        private void SetShiftActive(bool value)
        {
            this._isShiftPressed = value;
        }
        private void SetHypActive(bool value)
        {
            this._isHypPressed = value;
        }

        //
        //Delete number on screen 
        //
        public void OperationDeleteDigit()
        {
            if (!this._isShiftPressed && this._actualMemory.Length > 0)
            {
                this._actualMemory = this._actualMemory.Substring(0, this._actualMemory.Length - 1);
                this.CheckDecimalActive();
            }
            if (this._actualMemory.Length == 0)
            {
                this._actualMemory = "0";
            }
            this.RefreshScreen(true);
        }
        // 
        // Action nos numeros de 0 a 9
        //
        public void SetPressNumber(int numero)
        {
            this._isParOpened = false;
            if (this._isOnError)
            {
                return;
            }
            if (this._isFinishedOperation)
            {
                this.ClearActualMemory(0.0);
                this._isGradesPressed = false;
                this._isFinishedOperation = false;
            }
            this._isWriteValue = true;
            // The exponent keeps its last two digits and its sign, e.g. 5 then 7 gives 57, 12 then
            // 3 gives 23, and -5 then 7 gives -57. A leading 0 keeps ExpPosition at 0.
            if (this.IsExp)
            {
                if (this.ExpPosition == 0)
                {
                    this.ExpPosition = numero;
                }
                else
                {
                    bool isPositive = this.ExpPosition >= 0;
                    int absExponent = Math.Abs(this.ExpPosition);
                    if (absExponent < 10)
                    {
                        this.ExpPosition = absExponent * 10 + numero;
                    }
                    else
                    {
                        this.ExpPosition = (absExponent % 10) * 10 + numero;
                    }
                    if (!isPositive)
                    {
                        this.ExpPosition = -this.ExpPosition;
                    }
                }
            }
            else if (!this.IsMaxDigits())
            {
                this.AddInteger(numero);
            }
            this.RefreshScreen(true);
        }

        /// <summary>
        /// Folds a typed exponent into the entry, e.g. 1.5 with ExpPosition 3 becomes 1500, then
        /// ends exponent entry; the operator and equals keys call it before computing.
        /// </summary>
        public void SetExpMemory()
        {

            if (this.IsExp)
            {
                try
                {
                    this.SetActualMemory(this.GetActualMemoryDouble() * OperationHelper.Pow10(this.ExpPosition));
                }
                catch (Exception)
                {
                    this._isOnError = true;
                }
                this.IsExp = false;
            }
        }

        /// <summary>
        /// Collapses a-b/c entry into one value. With one stored part it divides the part by the
        /// entry, e.g. 3 then 4 gives 0.75; with two it multiplies them and divides by the entry.
        /// The mode is cleared afterwards.
        /// </summary>
        public void SetAporDivMemory()
        {
            if (this._isAporBdivC)
            {
                if (this._isAporBdivCPosition == 0)
                {
                    try
                    {
                        this.SetActualMemory(this._isAporBdivElements[0] / this.GetActualMemoryDouble());
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                }
                else
                {
                    try
                    {
                        this.SetActualMemory(this._isAporBdivElements[0] * this._isAporBdivElements[1] / this.GetActualMemoryDouble());
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                }
                this.ClearIsAporBdivC();
            }
        }
        private void CallMessageDevelopment()
        {
            if (this.OnDevelopment != null)
            {
                this.OnDevelopment();
            }
        }

        /// <summary>
        /// Only raises the given handler with this calculator and null event data; the number
        /// argument is not used.
        /// </summary>
        public void CalculateOperationMode(EventHandler handler, double numero)
        {

            if (handler != null)
            {
                handler(this, null);
            }

        }

        /// <summary>
        /// Starts "0." after a finished result instead of adding a point to the result.
        /// </summary>
        public void SetDecimalActive()
        {
            if (this._isFinishedOperation)
            {
                this.ClearActualMemory(0.0);
                this._isGradesPressed = false;
                this._isFinishedOperation = false;
            }
            this.SetDecimalActive(true);
            this.RefreshScreen(true);
        }

        public void ShowMessageNotImplemented()
        {
            if (this.OnDevelopment != null)
            {
                this.OnDevelopment();
            }
        }

        /// <summary>
        /// Central handler for non-digit keys. While in error, every key except AC is ignored. Each
        /// case clears disableTemporalModes when temporary modes should survive it, and
        /// refreshNumber when the number needs no redraw. The snapshot of the state before the key
        /// is taken first, so RefreshMemoryList can compare it with the state after.
        /// </summary>
        public void SetOperationButton(OperationType operationButton)
        {
            if (this._isOnError && operationButton != OperationType.AC)
            {
                return;
            }
            this._isParOpened = false;
            this._isFinishedOperation = true;
            bool disableTemporalModes = true;
            bool refreshNumber = true;
            MemoryListContext memoryListContext = new MemoryListContext
            {
                LastOperationType = this._operation,
                LastMemory = this.GetMemoryDouble(),
                LastActualMemory = this.GetActualMemoryDouble()
            };
            switch (operationButton)
            {
                // Shift only toggles; it does not mark the entry finished, so typing continues the
                // same number.
                case OperationType.SHIFT:
                    this._isShiftPressed = !this._isShiftPressed;
                    disableTemporalModes = false;
                    refreshNumber = false;
                    this._isFinishedOperation = false;
                    break;
                case OperationType.SQRT:
                    try
                    {
                        this.SetActualMemory(Math.Sqrt(this.GetActualMemoryDouble()));
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                case OperationType.POW2:
                    this.SetActualMemory(OperationHelper.Pow2(this.GetActualMemoryDouble()));
                    break;
                case OperationType.LOG10:
                    try
                    {
                        this.SetActualMemory(Math.Log10(this.GetActualMemoryDouble()));
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                case OperationType.TENPOWX:
                    this.SetActualMemory(OperationHelper.Pow10(this.GetActualMemoryDouble()));
                    break;
                case OperationType.LN:
                    try
                    {
                        this.SetActualMemory(Math.Log(this.GetActualMemoryDouble()));
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                // Raises e to the power of the entry.
                case OperationType.EEXPX:
                    this.SetActualMemory(Math.Pow(Math.E, this.GetActualMemoryDouble()));
                    break;
                // Only switches the display to fraction form; disableTemporalModes is false so the
                // mode survives this key.
                case OperationType.DDIVC:
                    disableTemporalModes = false;
                    this._isFraction = true;
                    this._isShiftPressed = false;
                    break;
                // First press turns the mode on after clearing other temporary modes; later
                // presses move to the next slot. Presses at positions 0 and 1 store the entry in
                // that slot and clear it, while a third press stores nothing.
                case OperationType.AXBDIVC:
                    if (!this._isAporBdivC)
                    {
                        this.DisableTemporalFunctions();
                        this._isAporBdivC = true;
                    }
                    else
                    {
                        this._isAporBdivCPosition++;
                    }
                    if (this._isAporBdivCPosition <= 1)
                    {
                        this._isAporBdivElements[this._isAporBdivCPosition] = this.GetActualMemoryDouble();
                        this.ClearActualMemory(0.0);
                    }
                    disableTemporalModes = false;
                    break;
                // Shows the entry in degree-minute-second form; it leaves _isFinishedOperation set
                // so the next digit starts a new entry.
                case OperationType.GRADESARROW:
                    this._isGradesPressed = true;
                    this.SetShiftActive(false);
                    disableTemporalModes = false;
                    this._isFinishedOperation = true;
                    break;
                // Three-press degree-minute-second entry. Press one stores the degrees, press two
                // combines them with the entry as minutes, and press three splits the stored angle
                // and passes its first two parts with the entry as the third, then starts again at
                // step 0.
                case OperationType.GRADES:
                    {
                        if (this.gradesPosition != 0)
                        {
                            if (this.gradesPosition != 1)
                            {
                                if (this.gradesPosition == 2)
                                {
                                    int[] angle = OperationHelper.ConvertDoubleToDegreeAngle(this.memoryGrades);
                                    this.memoryGrades = OperationHelper.ConvertDegreeAngleToDouble(angle[0], angle[1], this.GetActualMemoryDouble());
                                    this.SetActualMemory(this.memoryGrades);
                                    this.gradesPosition = 0;
                                }
                            }
                            else
                            {
                                this.memoryGrades = OperationHelper.ConvertDegreeAngleToDouble(this.memoryGrades, this.GetActualMemoryDouble(), 0.0);
                                this.SetActualMemory(this.memoryGrades);
                                this.gradesPosition++;
                            }
                        }
                        else
                        {
                            this.memoryGrades = this.GetActualMemoryDouble();
                            this.gradesPosition++;
                        }
                        this._isGradesPressed = false;
                        break;
                    }
                // Hyp stays set until the next key that clears temporary modes, so it applies to
                // the one trig key that follows.
                case OperationType.HYP:
                    this._isHypPressed = true;
                    disableTemporalModes = false;
                    break;
                // Direct trig functions convert the entry from the current angle mode to radians
                // first; hyp versions use the entry as it is.
                case OperationType.SIN:
                    try
                    {
                        if (this._isHypPressed)
                        {
                            this.SetActualMemory(Math.Sinh(this.GetActualMemoryDouble()));
                        }
                        else
                        {
                            this.SetActualMemory(Math.Sin(NumberConversionHelper.ConvertNumber(this.ActualMode, MathematicalMode.Rad, this.GetActualMemoryDouble())));
                        }
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                // Inverse trig functions compute in radians and convert the result back into the
                // current angle mode.
                case OperationType.SINMIN1:
                    try
                    {
                        if (this._isHypPressed)
                        {
                            this.SetActualMemory(OperationHelper.SenHInversa(this.GetActualMemoryDouble()));
                        }
                        else
                        {
                            this.SetActualMemory(NumberConversionHelper.ConvertNumber(MathematicalMode.Rad, this.ActualMode, Math.Asin(this.GetActualMemoryDouble())));
                        }
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                case OperationType.COS:
                    try
                    {
                        if (this._isHypPressed)
                        {
                            this.SetActualMemory(Math.Cosh(this.GetActualMemoryDouble()));
                        }
                        else
                        {
                            this.SetActualMemory(Math.Cos(NumberConversionHelper.ConvertNumber(this.ActualMode, MathematicalMode.Rad, this.GetActualMemoryDouble())));
                        }
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                case OperationType.COSMIN1:
                    try
                    {
                        if (this._isHypPressed)
                        {
                            this.SetActualMemory(OperationHelper.CosHInversa(this.GetActualMemoryDouble()));
                        }
                        else
                        {
                            this.SetActualMemory(NumberConversionHelper.ConvertNumber(MathematicalMode.Rad, this.ActualMode, Math.Acos(this.GetActualMemoryDouble())));
                        }
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                case OperationType.TAN:
                    try
                    {
                        if (this._isHypPressed)
                        {
                            this.SetActualMemory(Math.Tanh(this.GetActualMemoryDouble()));
                        }
                        else
                        {
                            this.SetActualMemory(Math.Tan(NumberConversionHelper.ConvertNumber(this.ActualMode, MathematicalMode.Rad, this.GetActualMemoryDouble())));
                        }
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                case OperationType.TANMIN1:
                    try
                    {
                        if (this._isHypPressed)
                        {
                            this.SetActualMemory(OperationHelper.TanHInversa(this.GetActualMemoryDouble()));
                        }
                        else
                        {
                            this.SetActualMemory(NumberConversionHelper.ConvertNumber(MathematicalMode.Rad, this.ActualMode, Math.Atan(this.GetActualMemoryDouble())));
                        }
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                // While an exponent is being entered, the key flips the exponent's sign instead of
                // the number's and keeps the temporary modes.
                case OperationType.CHANGESIGN:
                    if (this.IsExpMode)
                    {
                        disableTemporalModes = false;
                        this.ExpPosition = -this.ExpPosition;
                    }
                    else
                    {
                        this.SetActualMemory(OperationHelper.ChangeSign(this.GetActualMemoryDouble()));
                    }
                    this._isFinishedOperation = false;
                    break;
                case OperationType.SQRT3:
                    try
                    {
                        this.SetActualMemory(OperationHelper.Square(this.GetActualMemoryDouble(), 3.0));
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                // The first press turns engineering display on; later presses lower the exponent
                // by 3 while it is above -9 and the value is non-zero, e.g. 0, -3, -6, -9, then no
                // further change.
                case OperationType.ENG:
                    disableTemporalModes = false;
                    if (!this.IsEngMode)
                    {
                        this.IsEngMode = true;
                    }
                    else if (this.ExpPosition > -9 && this.GetActualMemoryDouble() != 0.0)
                    {
                        this.ExpPosition -= 3;
                    }
                    break;
                // Mirror of ENG: raises the exponent by 3 up to 9 and clears shift.
                case OperationType.ENGARROW:
                    this.SetShiftActive(false);
                    disableTemporalModes = false;
                    if (!this.IsEngMode)
                    {
                        this.IsEngMode = true;
                    }
                    else if (this.ExpPosition < 9 && this.GetActualMemoryDouble() != 0.0)
                    {
                        this.ExpPosition += 3;
                    }
                    break;
                case OperationType.BRA0:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.BRA1:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.XTOY:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.XTOM:
                    break;
                case OperationType.ONEDIVX:
                    try
                    {
                        this.SetActualMemory(OperationHelper.UnoPartidoX(this.GetActualMemoryDouble()));
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                // Entries of 69 or more raise the error flag instead of computing.
                case OperationType.FACTORIAL:
                    try
                    {
                        if (this.GetActualMemoryDouble() < 69.0)
                        {
                            this.SetActualMemory(OperationHelper.Factorial(this.GetActualMemoryDouble()));
                        }
                        else
                        {
                            this._isOnError = true;
                        }
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    break;
                // Memory keys keep the entry active (not finished) and keep temporary modes. Store
                // overwrites the register, recall replaces the entry, and add and subtract change
                // only the register, so the number is not redrawn.
                case OperationType.MRMIN:
                    this._MR = this.GetActualMemoryDecimal();
                    disableTemporalModes = false;
                    this._isFinishedOperation = false;
                    break;
                case OperationType.MR:
                    this.SetActualMemory(Convert.ToDouble(this._MR));
                    disableTemporalModes = false;
                    this._isFinishedOperation = false;
                    break;
                case OperationType.MRADD:
                    this._MR = decimal.Add(this._MR, this.GetActualMemoryDecimal());
                    disableTemporalModes = false;
                    this._isFinishedOperation = false;
                    refreshNumber = false;
                    break;
                case OperationType.MRSUBSTRACT:
                    this._MR = decimal.Subtract(this._MR, this.GetActualMemoryDecimal());
                    disableTemporalModes = false;
                    this._isFinishedOperation = false;
                    refreshNumber = false;
                    break;
                case OperationType.PI:
                    this.SetActualMemory(OperationHelper.Pi());
                    break;
                // Passes the left operand and the entry to the percentage helper, then marks the
                // pending operation as RESULT so it is not applied again.
                case OperationType.PERCENT:
                    try
                    {
                        this.SetActualMemory(OperationHelper.Percentage(this.GetMemoryDouble(), this.GetActualMemoryDouble()));
                    }
                    catch (Exception)
                    {
                        this._isOnError = true;
                    }
                    this._operation = OperationType.RESULT;
                    break;
                case OperationType.RND:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.RAN:
                    this.SetActualMemory(OperationHelper.GetRandom(this.rnd));
                    break;
                case OperationType.C:
                    this.ClearActualMemory(0.0);
                    break;
                // AC resets everything and clears the error flag, which is why the error guard
                // above lets it through.
                case OperationType.AC:
                    this.Reset(false, 0.0, 0, 0);
                    break;
                // Multiplies the entry by 100, e.g. 12 becomes 1200.
                case OperationType.DOUBLECERO:
                    this.SetActualMemory(this.GetActualMemoryDouble() * 100.0);
                    break;
                case OperationType.SD:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.COMP:
                    this.CallMessageDevelopment();
                    break;
                // Starts exponent entry; the following digits go to ExpPosition until an operator
                // or equals folds them in.
                case OperationType.EXP:
                    this.SetExpMode(true);
                    disableTemporalModes = false;
                    this._isFinishedOperation = false;
                    break;
                // Stores the base as the left operand and leaves the power pending, so the next
                // operator or equals computes base to the entry.
                case OperationType.XPOWY:
                    this._operation = OperationType.XPOWY;
                    this.CopyActualMemoryToMemory();
                    break;
                case OperationType.XPOW1DIVY:
                    this._operation = OperationType.XPOW1DIVY;
                    this.CopyActualMemoryToMemory();
                    break;
                case OperationType.KOUT:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.RTOP:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.RTOR:
                    this.CallMessageDevelopment();
                    break;
                case OperationType.MODE:
                    this._isModePressed = !this._isModePressed;
                    disableTemporalModes = false;
                    this._isFinishedOperation = false;
                    break;
                case OperationType.PLUS:
                case OperationType.MINUS:
                case OperationType.MULT:
                case OperationType.DIVIDE:
                case OperationType.RESULT:
                    // Folds any a-b/c or exponent entry into the value, then applies the
                    // pending operation if one exists. The result becomes the new left
                    // operand and this key becomes the pending operation. For 2 + 3 =,
                    // PLUS stores 2, then 3 is typed, then RESULT computes 5, stores it as
                    // the operand and leaves RESULT pending.
                    if (this._isWriteValue || operationButton == OperationType.RESULT)
                    {
                        this.SetAporDivMemory();
                        this.SetExpMemory();
                        if (this._operation != OperationType.NONE && this._operation != OperationType.RESULT)
                        {
                            this.SetActualMemory((double)this.OperateData(this._operation, this.GetMemoryDecimal(), this.GetActualMemoryDecimal()));
                        }
                        this.CopyActualMemoryToMemory();
                        this._operation = operationButton;
                    }
                    break;
            }
            // Most keys end here and clear shift, hyp, exponent, engineering, fraction, degree,
            // a-b/c and mode states; keys that set those modes skip this.
            if (disableTemporalModes)
            {
                this.DisableTemporalModes();
            }
            memoryListContext.OperationType = operationButton;
            memoryListContext.Memory = this.GetMemoryDouble();
            memoryListContext.ActualMemory = this.GetActualMemoryDouble();
            if (this.RefreshMemoryList != null)
            {
                this.RefreshMemoryList(memoryListContext);
            }
            this.RefreshScreen(refreshNumber);
        }
        /// <summary>
        /// Applies a binary operation in decimal arithmetic. The four basic operations use decimal
        /// methods that throw on overflow or division by zero; the power operations convert through
        /// double. Any failure raises the error flag and the method returns 0, and RESULT, NONE or
        /// any other operation also return 0.
        /// </summary>
        public decimal OperateData(OperationType operation, decimal memory, decimal actualmemory)
        {
            switch (operation)
            {
                case OperationType.PLUS:
                    {
                        decimal result;
                        try
                        {
                            result=decimal.Add(memory, actualmemory);
                        }
                        catch
                        {
                            result = 0;
                            this._isOnError = true;
                        }
                        return result;
                    }
                case OperationType.MINUS:
                    try
                    {
                        return decimal.Subtract(memory, actualmemory);
                    }
                    catch
                    {
                        _isOnError = true;
                    }
                    break;
                case OperationType.MULT:
                    try
                    {
                        return decimal.Multiply(memory, actualmemory);
                    }
                    catch
                    {
                        _isOnError = true;
                    }
                    break;
                case OperationType.DIVIDE:
                    try
                    {
                        return decimal.Divide(memory, actualmemory);
                    }
                    catch
                    {
                        _isOnError = true;
                    }
                    break;
                case OperationType.XPOWY:
                    try
                    {
                        return Convert.ToDecimal(OperationHelper.Pow(Convert.ToDouble(memory), Convert.ToDouble(actualmemory)));
                    }
                    catch
                    {
                        _isOnError = true;
                    }
                    this._operation = OperationType.RESULT;
                    break;
                case OperationType.XPOW1DIVY:
                    try
                    {
                        return Convert.ToDecimal(OperationHelper.Pow(Convert.ToDouble(memory), 1 / Convert.ToDouble(actualmemory)));
                    }
                    catch
                    {
                        this._isOnError = true;
                    }
                    break;
                case OperationType.RESULT:
                    break;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Exponent entry and exponent display switch together.
        /// </summary>
        public void SetExpMode(bool active)
        {
            this.IsExp = active;
            this.IsExpMode = active;
        }

        /// <summary>
        /// Changing the angle mode also closes the mode selection and redraws.
        /// </summary>
        public void SetActualMode(MathematicalMode newMode)
        {
            this.ActualMode = newMode;
            this._isModePressed = false;
            this.RefreshScreen(true);
        }
        public void OperationOff()
        {
            if (this.SetOff != null)
            {
                this.SetOff();
            }
        }

        public void Reset()
        {
            this.Reset(false, 0.0, 0, 0);
        }

        /// <summary>
        /// Resets in a set order: the entry is cleared through SetActualMemory, which sets
        /// _isWriteValue and can set the error flag. Both flags are therefore cleared after it.
        /// resetMode also returns the angle mode to degrees, while a plain Reset keeps it.
        /// </summary>
        public void Reset(bool resetMode, double defaultActualValue = 0.0, decimal defaultMemoryValue = 0, decimal defaultMrcValue = 0)
        {
            this.parentesisOperarion = OperationType.NONE;
            this.ClearMemory(defaultMemoryValue);
            this.ClearActualMemory(defaultActualValue);
            this.ClearActualMRC(defaultMrcValue);
            this.ClearGrades();
            this.DisableTemporalModes();
            this._isWriteValue = false;
            this._isOnError = false;
            this._isFinishedOperation = false;

            if (resetMode)
            {
                this.ActualMode = MathematicalMode.Deg;
            }
            this._operation = OperationType.NONE;

            this.RefreshScreen(true);
        }

        /// <summary>
        /// Step of the degree-minute-second entry, going 0, 1, 2 and back to 0.
        /// </summary>
        private  int gradesPosition=0;
        private void ClearGrades()
        {
            this.gradesPosition = 0;
            this._isGradesPressed = false;
            this.memoryGrades = 0;
        }

        private void ClearMemory(decimal defaultValue = 0)
        {
            this._memory = defaultValue;
        }
        /// <summary>
        /// Does nothing unless a-b/c entry is active, and then zeroes both stored parts so the next
        /// entry starts at position 0.
        /// </summary>
        public void ClearIsAporBdivC()
        {
            if (this._isAporBdivC)
            {
                this._isAporBdivC = false;
                this._isAporBdivCPosition = 0;
                this._isAporBdivElements[0] = 0.0;
                this._isAporBdivElements[1] = 0.0;
            }
        }
        /// <summary>
        /// Clearing after equals also drops the RESULT marker so the next operator starts with
        /// nothing pending.
        /// </summary>
        private void ClearActualMemory(double defaultValue = 0.0)
        {
            this.SetActualMemory(defaultValue);

            if (this._operation == OperationType.RESULT)
            {
                this._operation = OperationType.NONE;
            }
        }
        private void ClearActualMRC(decimal defaultValue = 0)
        {
            this._MR = defaultValue;
        }
        private void ClearActualOperation()
        {
            this._operation = OperationType.NONE;
        }

        public void ButtonC()
        {
            this.SetOperationButton(OperationType.C);
        }
        public void ButtonAC()
        {
            this.SetOperationButton(OperationType.AC);
        }

        /// <summary>
        /// Angle built up across GRADES presses, in the decimal form the conversion helpers return.
        /// </summary>
        private double memoryGrades;
       
    }
}
