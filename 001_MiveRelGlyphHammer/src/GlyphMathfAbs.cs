/*
 * Exposes single UnityEngine.Mathf functions as graph nodes that compute during Execute and serve
 * the cached result afterwards. Each node copies its active input sockets into local fields,
 * evaluates the Mathf call into retValue, and then returns base.Execute. The result plug's
 * ResultGetData only hands back retValue. A reader therefore sees the value from the latest
 * Execute, or the type's default (0 or false) before the first one. Inactive inputs fall back to
 * the stored local fields.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Float absolute value: an input of -3.5 gives 3.5, and 2 stays 2.
    /// </summary>
    [GlyphNode("Mathf/Abs", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Abs (f)")]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphSupportsPlug(new Type[]{typeof(float)})]
    public class GlyphMathfAbs : GlyphOp
    {
        #region Locals

        // Used as the operand when fSocket is inactive, so a value stored here acts as the node's
        // constant input.
        public float local_f;
        [GlyphDataSocket(typeof(float), true, "f", "local_f")]
        public GlyphDataSocket fSocket;

        #endregion

        #region Data Plugs

        // Written only by Execute; ResultGetData returns it boxed as object.
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        // Performs no computation, so reading the plug before any Execute yields 0.
        public object ResultGetData()
        {
            return retValue;
        }

        #endregion

        #region Operation

        // Refreshes the operand, computes, and only then calls base.Execute, so the result is in
        // place before control moves on.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(fSocket.isItemActive)
                local_f = fSocket.GetData<float>();

    		retValue = Mathf.Abs(local_f);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Float Mathf.Abs(Float f)\r\n\r\nReturns the absolute value of f.\r\n\r\nf\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Integer absolute value: -7 gives 7, and 0 stays 0.
    /// </summary>
    [GlyphNode("Mathf/Abs", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Abs (value)")]
    [GlyphSupportsSocket(new Type[]{typeof(int)})]
    [GlyphSupportsPlug(new Type[]{typeof(int)})]
    public class GlyphMathfAbs_1 : GlyphOp
    {
        #region Locals

        public int local_value;
        [GlyphDataSocket(typeof(int), true, "value", "local_value")]
        public GlyphDataSocket valueSocket;

        #endregion

        #region Data Plugs

        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public object ResultGetData()
        {
            return retValue;
        }

        #endregion

        #region Operation

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<int>();

    		// The int overload of Mathf.Abs is chosen because local_value is an int, so the result
    		// stays an integer.
    		retValue = Mathf.Abs(local_value);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Int Mathf.Abs(Int value)\r\n\r\nReturns the absolute value of value.\r\n\r\nvalue\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Arc-cosine in radians: 1 gives 0, 0 gives about 1.5708, and -1 gives about 3.1416. Inputs
    /// outside -1 to 1 give NaN.
    /// </summary>
    [GlyphNode("Mathf/Acos", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Acos (f)")]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphSupportsPlug(new Type[]{typeof(float)})]
    public class GlyphMathfAcos : GlyphOp
    {
        #region Locals

        public float local_f;
        [GlyphDataSocket(typeof(float), true, "f", "local_f")]
        public GlyphDataSocket fSocket;

        #endregion

        #region Data Plugs

        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public object ResultGetData()
        {
            return retValue;
        }

        #endregion

        #region Operation

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(fSocket.isItemActive)
                local_f = fSocket.GetData<float>();

    		retValue = Mathf.Acos(local_f);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Float Mathf.Acos(Float f)\r\n\r\nReturns the arc-cosine of f - the angle in radians whose cosine is f.\r\n\r\nf\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Approximate float equality compares within a small tolerance instead of using ==. For
    /// example, 0.1f + 0.2f against 0.3f is true even if the bits differ.
    /// </summary>
    [GlyphNode("Mathf/Approximately", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Approximately (a, b)")]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphSupportsPlug(new Type[]{typeof(float), typeof(float)})]
    public class GlyphMathfApproximately : GlyphOp
    {
        #region Locals

        public float local_a;
        [GlyphDataSocket(typeof(float), true, "a", "local_a")]
        public GlyphDataSocket aSocket;
        public float local_b;
        [GlyphDataSocket(typeof(float), true, "b", "local_b")]
        public GlyphDataSocket bSocket;

        #endregion

        #region Data Plugs

        // Stays false until the first Execute sets it.
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;
        public object ResultGetData()
        {
            return retValue;
        }

        #endregion

        #region Operation

        // Each operand is refreshed independently, so with one socket connected and one not, a
        // fresh value is compared with a stored one.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(aSocket.isItemActive)
                local_a = aSocket.GetData<float>();
            if(bSocket.isItemActive)
                local_b = bSocket.GetData<float>();

    		retValue = Mathf.Approximately(local_a, local_b);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Bool Mathf.Approximately(Float a, Float b)\r\n\r\nCompares two floating point values and returns true if they are similar.\r\n\r\na\r\nb\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Arc-sine in radians: 1 gives about 1.5708 and 0 gives 0. Outside -1 to 1 the result is NaN.
    /// </summary>
    [GlyphNode("Mathf/Asin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Asin (f)")]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphSupportsPlug(new Type[]{typeof(float)})]
    public class GlyphMathfAsin : GlyphOp
    {
        #region Locals

        public float local_f;
        [GlyphDataSocket(typeof(float), true, "f", "local_f")]
        public GlyphDataSocket fSocket;

        #endregion

        #region Data Plugs

        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public object ResultGetData()
        {
            return retValue;
        }

        #endregion

        #region Operation

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(fSocket.isItemActive)
                local_f = fSocket.GetData<float>();

    		retValue = Mathf.Asin(local_f);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Float Mathf.Asin(Float f)\r\n\r\nReturns the arc-sine of f - the angle in radians whose sine is f.\r\n\r\nf\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Arc-tangent in radians, defined for any finite float. An input of 1 gives about 0.7854, and
    /// results stay between about -1.5708 and 1.5708.
    /// </summary>
    [GlyphNode("Mathf/Atan", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Atan (f)")]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphSupportsPlug(new Type[]{typeof(float)})]
    public class GlyphMathfAtan : GlyphOp
    {
        #region Locals

        public float local_f;
        [GlyphDataSocket(typeof(float), true, "f", "local_f")]
        public GlyphDataSocket fSocket;

        #endregion

        #region Data Plugs

        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public object ResultGetData()
        {
            return retValue;
        }

        #endregion

        #region Operation

        // Same refresh-then-compute order as the other Mathf nodes, with the result cached in
        // retValue for ResultGetData.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(fSocket.isItemActive)
                local_f = fSocket.GetData<float>();

    		retValue = Mathf.Atan(local_f);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Float Mathf.Atan(Float f)\r\n\r\nReturns the arc-tangent of f - the angle in radians whose tangent is f.\r\n\r\nf\r\n";
        }
        #endregion
    }
}
