/*
 * Compares two floats within an absolute tolerance and exposes the answer as a bool plug. Execute
 * refreshes expected, actual and error from each socket that reports an active item and keeps the
 * stored field for the rest. It then calls FloatComparer.AreEqual and stores the answer in
 * retValue. ResultGetData only returns that stored value, so it reflects the most recent Execute.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("FloatComparer/AreEqual", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AreEqual (expected, actual, error)")]
    [GlyphSupportsPlug(new Type[]{typeof(float), typeof(float), typeof(float)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    public class GlyphFloatComparerAreEqual : GlyphOp {
        public float local_expected;
        [GlyphDataSocketAttribute(typeof(float), true, "expected", "local_expected")]
        public GlyphDataSocket expectedSocket;
        public float local_actual;
        [GlyphDataSocketAttribute(typeof(float), true, "actual", "local_actual")]
        public GlyphDataSocket actualSocket;
        public float local_error;
        [GlyphDataSocketAttribute(typeof(float), true, "error", "local_error")]
        public GlyphDataSocket errorSocket;
        // Carries the result from Execute to ResultGetData; it stays false until the first
        // Execute.
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean")]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug [] Execute(object addl=null) {
            if(expectedSocket.isItemActive) {local_expected = expectedSocket.GetData<float>();}
            if(actualSocket.isItemActive) {local_actual = actualSocket.GetData<float>();}
            if(errorSocket.isItemActive) {local_error = errorSocket.GetData<float>();}
            // Example: expected 1.0, actual 1.05 and error 0.1 give a difference of 0.05, which
            // lies within 0.1, so the result is true.
            retValue = UnityEngine.Assertions.Comparers.FloatComparer.AreEqual(local_expected, local_actual, local_error);
            return base.Execute(addl);
        }
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return @"Bool FloatComparer.AreEqual(Float expected, Float actual, Float error)

Performs equality check with absolute error check.

expectedExpected value.
actualActual value.
errorComparison error.
Result of the comparison.
";
        }
    }
}
