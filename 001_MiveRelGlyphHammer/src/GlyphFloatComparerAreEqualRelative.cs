/*
 * Compares two floats within a relative tolerance and exposes the answer as a bool plug. Execute
 * refreshes expected, actual and error from each socket that reports an active item and otherwise
 * keeps the stored field. It then calls FloatComparer.AreEqualRelative and caches the answer in
 * retValue. ResultGetData returns only that cache, so it lags until Execute runs again.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("FloatComparer/AreEqualRelative", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AreEqualRelative (expected, actual, error)")]
    [GlyphSupportsPlug(new Type[]{typeof(float), typeof(float), typeof(float)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    public class GlyphFloatComparerAreEqualRelative : GlyphOp {
        public float local_expected;
        [GlyphDataSocketAttribute(typeof(float), true, "expected", "local_expected")]
        public GlyphDataSocket expectedSocket;
        public float local_actual;
        [GlyphDataSocketAttribute(typeof(float), true, "actual", "local_actual")]
        public GlyphDataSocket actualSocket;
        public float local_error;
        [GlyphDataSocketAttribute(typeof(float), true, "error", "local_error")]
        public GlyphDataSocket errorSocket;
        // Cached answer read by ResultGetData; false before the first Execute.
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean")]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug [] Execute(object addl=null) {
            if(expectedSocket.isItemActive) {local_expected = expectedSocket.GetData<float>();}
            if(actualSocket.isItemActive) {local_actual = actualSocket.GetData<float>();}
            if(errorSocket.isItemActive) {local_error = errorSocket.GetData<float>();}
            // Example: expected 100, actual 100.5 and error 0.01 pass, because the gap is about
            // 0.5% of the values. The absolute AreEqual with the same error fails, since 0.5
            // exceeds 0.01.
            retValue = UnityEngine.Assertions.Comparers.FloatComparer.AreEqualRelative(local_expected, local_actual, local_error);
            return base.Execute(addl);
        }
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return @"Bool FloatComparer.AreEqualRelative(Float expected, Float actual, Float error)

Performs equality check with relative error check.

expectedExpected value.
actualActual value.
errorComparison error.
Result of the comparison.
";
        }
    }
}
