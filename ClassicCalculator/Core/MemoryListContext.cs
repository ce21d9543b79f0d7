/*
 * Plain mutable record pairing current and last memory values and operation types; it has no
 * behavior.
 */
using System;

namespace ClassicCalculator.Core
{
    public class MemoryListContext
    {
        public OperationType LastOperationType;

        public double LastMemory;
        public double LastActualMemory;
        public OperationType OperationType;
        public double Memory;
        public double ActualMemory;
    }
}
